/*
 * String helpers for capitalising the first character, title-casing words with en-US rules, and
 * appending English ordinal suffixes to integers.
 */
using System.Globalization;

namespace ALVITIA.Pools.Utilities
{
    public static class StringUtility
    {
        /// <summary>
        /// Uppercases only the first character using current-culture rules. Null returns null, and
        /// an empty or one-character string goes through ToUpper whole.
        /// </summary>
        public static string FirstLetterToUpper(string str)
        {
            if (str == null)
                return null;

            if (str.Length > 1)
                return char.ToUpper(str[0]) + str.Substring(1);

            return str.ToUpper();
        }

        /// <summary>
        /// Words that are entirely uppercase stay unchanged under ToTitleCase, and a null input
        /// throws.
        /// </summary>
        public static string CapitalizeEachWord(string inString)
        {
            var textInfo = new CultureInfo("en-US", false).TextInfo;
            return textInfo.ToTitleCase(inString);
        }

        /// <summary>
        /// Values below 1 come back as plain digits. Otherwise the last two digits pick the suffix,
        /// and 11 to 13 take "th": 112 gives 112th, 23 gives 23rd and 101 gives 101st.
        /// </summary>
        public static string Ordinal(int number)
        {
            string res = number.ToString();
            if (number >= 1)
            {
                number %= 100;
                if ((number >= 11) && (number <= 13))
                {
                    return res + "th";
                }

                switch (number % 10)
                {
                    case 1:
                        return res + "st";
                    case 2:
                        return res + "nd";
                    case 3:
                        return res + "rd";
                    default:
                        return res + "th";
                }
            }
            else
            {
                return res;
            }
        }
    }
}
