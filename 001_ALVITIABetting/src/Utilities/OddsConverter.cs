/*
 * Renders decimal odds in the user's chosen format (american, fractional or decimal), read from
 * app storage with American as the default. American and fractional text first comes from lookup
 * ladders held in an embedded JSON resource; odds missing from a ladder are computed. Init must
 * run before ToAmerican or ToFractional, because until then the ladder dictionaries are null and
 * every conversion ends in the catch blocks. Conversion failures are reported as the text "Odds
 * Too High" rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Interfaces;
using Newtonsoft.Json;


namespace ALVITIA.Betting.Utilities
{
    public static class OddsConverter
    {
        /// <summary>
        /// Keys are decimal odds times 1000 as whole numbers, so 2.5 is stored under 2500; values
        /// are the display strings.
        /// </summary>
        private static Dictionary<long, string> _americanOddsLadder;
        private static Dictionary<long, string> _fractionalOddsLadder;

        public static void Init()
        {
            var oddsLadders = GetOddsLadders();
            // First throws if the resource has no ladder with this name, and ToDictionary throws
            // if a ladder repeats an odds step.
            _americanOddsLadder = oddsLadders.First(ladder => ladder.Name == "american").Steps.ToDictionary(arg => arg.Odds, arg => arg.Converted);
            _fractionalOddsLadder = oddsLadders.First(ladder => ladder.Name == "fractional").Steps.ToDictionary(arg => arg.Odds, arg => arg.Converted);
        }

        public static OddsType GetPreferredOddsType()
        {
            OddsType selectedOddsType;
            var AppStorage = BettingApp.Instance.AppStorage;
            if (AppStorage != null && AppStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                selectedOddsType = AppStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }
            else
            {
                selectedOddsType = OddsType.AmericanOdds;
            }

            return selectedOddsType;
        }

        public static string GetEnterpriseDisplayOddsFormat()
        {
            var preferredOddsType = GetPreferredOddsType();

            switch (preferredOddsType)
            {
                case OddsType.DecimalOdds:
                    return "decimal";
                case OddsType.FractionalOdds:
                    return "fractional";
                case OddsType.AmericanOdds:
                default:
                    return "american";
            }
        }

        public static string GetOddsLabel(decimal decimalOdds)
        {
            var oddsType = GetPreferredOddsType();
            switch (oddsType)
            {
                case OddsType.DecimalOdds:
                    return CreateDecimalOddsString(decimalOdds);
                case OddsType.FractionalOdds:
                    return ToFractional(decimalOdds);
                case OddsType.AmericanOdds:
                default:
                    return ToAmerican(decimalOdds);
            }
        }

        public static string GetOddsLabel(OutcomeModel outcomeModel)
        {
            var oddsLabel = GetPreferredOddsType();
            switch (oddsLabel)
            {
                case OddsType.DecimalOdds:
                    return outcomeModel.oddsDecimalString;
                case OddsType.FractionalOdds:
                    return outcomeModel.oddsFractional;
                case OddsType.AmericanOdds:
                default:
                    return outcomeModel.oddsAmerican;
            }
        }

        public static string GetOddsLabel(Dictionary<OddsType, string> oddsDictionary)
        {
            var oddsType = GetPreferredOddsType();
            return oddsDictionary[oddsType];
        }

        /// <summary>
        /// Convert.ToInt64 rounds the scaled odds to the nearest integer, so odds with more than
        /// three decimals can still hit a ladder step.
        /// </summary>
        public static string ToAmerican(decimal decimalOdds)
        {
            try
            {
                if (_americanOddsLadder.ContainsKey(Convert.ToInt64(decimalOdds * 1000)))
                {
                    return _americanOddsLadder[Convert.ToInt64(decimalOdds * 1000)];
                }
                //If this is +100 or more
                if (decimalOdds >= 2)
                {
                    // Off the ladder, 2.5 gives +150 because (2.5 - 1) * 100 = 150.
                    return "+" + Convert.ToInt64(Math.Round((decimalOdds - 1) * 100, MidpointRounding.AwayFromZero)).ToString();
                }
                // Below 2 the price is negative: 1.5 gives -100 / 0.5 = -200. Odds of exactly 1
                // divide by zero, and the exception becomes "Odds Too High".
                return Convert.ToInt64(Math.Round(-100 / (decimalOdds - 1), MidpointRounding.AwayFromZero)).ToString();
            }
            catch
            {
                return "Odds Too High";
            }
        }

        public static string ToFractional(decimal decimalOdds)
        {
            try
            {
                if (_fractionalOddsLadder.ContainsKey(Convert.ToInt64(decimalOdds * 1000)))
                {
                    return _fractionalOddsLadder[Convert.ToInt64(decimalOdds * 1000)];
                }
                // The fraction shows profit per unit staked, so the stake is subtracted first; 2.5
                // becomes 1.5 and comes back as "3/2".
                return DoubleToFraction(decimalOdds - 1);
            }
            catch
            {
                return "Odds Too High";
            }
        }

        public static string CreateDecimalOddsString(decimal? oddsDecimal)
        {
            if (oddsDecimal != null)
            {
                // The value is cut, not rounded, to two places: 1.909 becomes 1.90. The format
                // then shows at least two decimals and groups thousands.
                var d = (Math.Truncate(oddsDecimal.Value * 100m) / 100m);
                return d.ToString("#,##0.00##");
            }
            return null;
        }

        public static string CreateDecimalOddsString(double oddsDecimal)
        {
            return CreateDecimalOddsString((decimal?)oddsDecimal);
        }

        /// <summary>
        /// Approximates num by continued-fraction convergents. kvals holds the denominators through
        /// the recurrence k(n) = a(n) * k(n-1) + k(n-2), and q is the numerator found by rounding
        /// num * k(n). The loop stops once q / k(n) is within epsilon of num or after maxIterations
        /// - 1 steps. For 1.5 the first guess 1/1 is off by 0.5; the next step gives z = 2, k = 2,
        /// q = 3, which matches exactly and returns "3/2".
        /// </summary>
        static string DoubleToFraction(decimal num, decimal epsilon = 0.0001M, int maxIterations = 20)
        {
            decimal[] kvals = new decimal[maxIterations + 2];
            kvals[1] = 1;

            var z = num;
            // A whole number of at least 1 is already exact over 1, so 3 returns "3/1" without
            // looping; any other input starts from 1/1.
            decimal q = num >= 1 && num == decimal.Truncate(num) ? decimal.Truncate(num) : 1;
            var n = 1; ;

            while (n < maxIterations && Math.Abs(q / kvals[n] - num) > epsilon)
            {
                n++;
                // A whole-number input below 1 makes the fractional part zero here and throws, which
                // callers turn into "Odds Too High".
                z = 1m / (z - (int)z);
                kvals[n] = (kvals[n - 1] * (int)z + kvals[n - 2]);
                q = (int)(num * kvals[n] + 0.5M);
            }

            return string.Format("{0}/{1}", q.ToString(), kvals[n].ToString());
        }

        private static OddsLadder[] GetOddsLadders()
        {
            var currentClassType = typeof(OddsConverter);
            Assembly assembly = currentClassType.GetTypeInfo().Assembly;
            // The resource name is the class namespace plus this suffix, so the JSON must be
            // embedded under that namespace.
            string resourceName = ".OddsLadderJson.json";
            OddsLadder[] oddslists;
            using (StreamReader r = new StreamReader(assembly.GetManifestResourceStream(currentClassType.Namespace + resourceName)))
            {
                string json = r.ReadToEnd();
                oddslists = JsonConvert.DeserializeObject<OddsLadder[]>(json);
            }
            return oddslists;
        }
    }
}
