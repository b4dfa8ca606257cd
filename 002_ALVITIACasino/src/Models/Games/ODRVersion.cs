/*
 * Compares dotted numeric version strings, with special rules for two providers. The result is
 * negative, zero or positive, like CompareTo.
 */
using System;
using System.Linq;

namespace ALVITIA.Casino.Models.Games
{
    public class ODRVersion
    {
        public static int Compare(string version1, string version2, string provider = null)
        {
            // For IGT only the text before the first '*' is compared, e.g. "2.1*b7" becomes "2.1".
            if (provider == GameProviders.IGT)
            {
                (version1, version2) = HandleIGT(version1, version2);
            }

            // An empty or null version sorts below any non-empty one, and two empties are equal.
            if (string.IsNullOrEmpty(version1) && string.IsNullOrEmpty(version2))
            {
                return 0;
            }

            if (string.IsNullOrEmpty(version1))
            {
                return -1;
            }

            if (string.IsNullOrEmpty(version2))
            {
                return 1;
            }

            // Empty parts are dropped, so "1..2" reads as 1.2; a non-numeric part makes int.Parse
            // throw FormatException.
            var v1 = version1.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s)).ToArray();
            var v2 = version2.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s)).ToArray();

            if (provider == GameProviders.MiriLor)
            {
                // For MiriLor a major below 1000 beats one above 1000 regardless of value; a
                // major of exactly 1000 falls through to normal comparison.
                var result = HandleMiriLor(v1[0], v2[0]);
                if (result != 0)
                {
                    return result;
                }
            }

            // The shorter version is padded with zeros: "1.2" equals "1.2.0", and "1.10" beats
            // "1.9" because 10 > 9.
            for (int i = 0; i < v1.Length || i < v2.Length; i++)
            {
                var v1n = i < v1.Length ? v1[i] : 0;
                var v2n = i < v2.Length ? v2[i] : 0;

                var result = v1n.CompareTo(v2n);
                if (result != 0)
                {
                    return result;
                }
            }

            return 0;
        }

        private static (string, string) HandleIGT(string version1, string version2)
        {
            if (!string.IsNullOrEmpty(version1))
            {
                version1 = version1.Split('*').First();
            }
            if (!string.IsNullOrEmpty(version2))
            {
                version2 = version2.Split('*').First();
            }
            return (version1, version2);
        }

        /// <summary>
        /// Returns 1 when only the first major is below 1000 and the second above 1000, -1 for the
        /// reverse, and 0 otherwise.
        /// </summary>
        private static int HandleMiriLor(int v1_major, int v2_major)
        {
            if (v1_major < 1000 && v2_major > 1000)
            {
                return 1;
            }

            if (v1_major > 1000 && v2_major < 1000)
            {
                return -1;
            }

            return 0;
        }
    }
}
