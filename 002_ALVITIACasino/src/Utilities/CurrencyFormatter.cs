using ALVITIA.Gaming.ProductConfig;
using System;
using System.Globalization;
using System.Linq;
using static ALVITIA.Gaming.ProductConfig.ProductConfigurationModule;

namespace ALVITIA.Casino.Utilities
{
    public static class CurrencyFormatter
    {
        private static Func<decimal, bool> isWholeNumber = x => x % 1 == 0;

        /// <summary>
        /// The currency symbol from the C format is trimmed off, then the amount is wrapped in the
        /// currency's display template. A code missing from CurrencyCodes throws.
        /// </summary>
        public static string FormatTruncatedNumberMulticurrencyWrapper(decimal amount, string currencyCode = null, bool shouldRound = false)
        {
            string truncatedString = FormatTruncatedNumber(amount, true, shouldRound);
            // Trim strips only '$' characters, so any other symbol or sign the C format adds stays
            // in the text.
            truncatedString = truncatedString.Trim('$');
            truncatedString = currencyCode != null 
                                ? string.Format(CurrencyCodes[currencyCode].DisplayCurrencyTemplate, truncatedString) 
                                : string.Format(ActiveCurrencyCode.Value.DisplayCurrencyTemplate, truncatedString);

            return truncatedString;
        }

        /// <summary>
        /// Given an decimal, return truncated string with a thousands abbreviation.
        /// Examples:
        ///     22099 converts to $22.1K
        ///     12222999 converts to $100K+
        ///     1777 converts to $1.8K
        ///     33.444444 converts to $33.44
        /// </summary>
        /// <param name="amount">the number to be truncated.</param>
        /// <returns>the truncated string.</returns>
        public static string FormatTruncatedNumber(decimal amount, bool needCurrencySymbol = true, bool shouldRound = false)
        {
            var format = "C";
            if(!needCurrencySymbol)
            {
                format = "N";
            }
            var thousandSuffix = 'K';

            var culture = CultureInfo.GetCultureInfo("en-US");
            string numberFormat = string.Empty;

            // Exactly 100000 gives "$100K". Anything above is capped at "$100K+", so 12222999 also
            // shows as "$100K+".
            if (amount >= 100000)
            {
                // Convert value to in terms of 100Ks
                string _result = (100).ToString(format + "0", culture);
                if (amount > 100000)
                {
                    return $"{_result}{thousandSuffix}+";
                }

                // Add suffix
                return _result + thousandSuffix;
            }

            if (amount >= 1000 && amount < 100000)
            {
                // Convert value to in terms of Ks
                decimal value = amount = amount / 1000;
                // One decimal place unless the value is whole, so 1777 becomes 1.777, which rounds
                // to "$1.8K".
                numberFormat = isWholeNumber(value) ? format + "0" : format + "1";
                string _result = value.ToString(numberFormat, culture);
                // Get index of '.' and then parse value after '.' to eliminate values like 3.00K or 4.0M
                var idx = _result.LastIndexOf('.');
                // Handles rounding that lands on a whole number: 1999 becomes 1.999, which formats
                // as "2.0", so the value is redone with 0 decimals to give "$2K".
                if (idx > -1 && int.TryParse(_result.Substring(idx + 1), out var val) && val == 0)
                {
                    return value.ToString(format + "0", culture) + thousandSuffix;
                }
                // Add suffix
                return _result + thousandSuffix;
            }

            // The range 100 to 999.99 always drops cents, so 999.6 rounds to "$1,000" without a K.
            if (amount >= 100 && amount < 1000)
            {
                return amount.ToString(format + "0", culture);
            }

            // Below 100, cents show unless the amount is whole or shouldRound is set, so 33.444444
            // gives "$33.44".
            numberFormat = isWholeNumber(amount) || shouldRound ? format + "0" : format + "2";
            return amount.ToString(numberFormat, culture);

        }

        /// <summary>
        /// Given an decimal, return full number string in the currency template.
        /// Examples:
        ///     22099 converts to $22,099.00
        ///     12222999 converts to $12,222,999.00  
        ///     33.999999 converts to $34.00
        /// </summary>
        /// <param name="amount">the number to be formatted.</param>
        /// <param name="shouldRemoveExtraCharacters">should remove extraneous currency separators (e.g. commas) from the final string.</param>
        /// <returns>the formatted string.</returns>
        public static string FormatFullNumber(decimal amount, string currencyCode = null, bool shouldRemoveExtraCharacters = false, string formatSpecifier = "N2")
        {
            var currency = currencyCode != null 
                            ? CurrencyCodes[currencyCode].DisplayCurrencyTemplate 
                            : ActiveCurrencyCode.Value.DisplayCurrencyTemplate;
            
            // ToString here uses the current culture, unlike FormatTruncatedNumber. Removing extra
            // characters strips that culture's group separator.
            string formattedString = amount.ToString(formatSpecifier);
            string resultString = string.Format(currency, formattedString);
            
            return shouldRemoveExtraCharacters
                ? resultString.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "")
                : resultString;
        }

        /// <summary>
        /// Given an decimal, return string with divisions up to billions.
        /// </summary>
        /// <param name="amount">the number to be truncated.</param>
        /// <returns>the truncated string.</returns>
        public static string FormatForLargeBalance(decimal amount, string currencyCode)
        {
            var currency = currencyCode != null 
                ? CurrencyCodes[currencyCode].DisplayCurrencyTemplate
                : ActiveCurrencyCode.Value.DisplayCurrencyTemplate;

            string abbreviation;

            if (amount >= 1000)
            {
                if (amount >= 1000000000)
                {
                    // Floors to one decimal instead of rounding: 1,990,000,000 becomes floor(19.9)
                    // / 10 = 1.9, shown as "1.9B".
                    abbreviation = (Math.Floor(amount / 100000000) / 10).ToString("0.#") + "B";
                }
                else if (amount >= 1000000)
                {
                    abbreviation = (Math.Floor(amount / 100000) / 10).ToString("0.#") + "M";
                }
                else
                {
                    // 999,999 becomes floor(9999.99) / 10 = 999.9, so it shows "999.9K" and never
                    // rounds up to "1000K".
                    abbreviation = (Math.Floor(amount / 100) / 10).ToString("0.#") + "K";
                }
            }
            else if (amount < 10) // to display any decimal cents
            {
                // N2 and N0 follow the current culture's separators.
                abbreviation = string.Format("{0:N2}", amount);
            }
            else // to display any whole cents
            {
                abbreviation = string.Format("{0:N0}", amount);
            }

            return string.Format(currency, abbreviation);
        }
    }
}
