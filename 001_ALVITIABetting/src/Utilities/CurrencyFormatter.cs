/*
 * Turns decimal amounts into money strings: each overload renders the amount with two decimals and
 * then either strips group separators or wraps it in a currency display template. The template
 * comes from the active currency or from a looked-up currency code. FormatNoDoubleZeros builds on
 * Format and drops a zero cents part.
 */
using System;
using System.Globalization;
using ALVITIA.Gaming.ProductConfig;


namespace ALVITIA.Betting.Utilities
{
    public static class CurrencyFormatter
    {
        public static string FormatNoDoubleZeros(decimal amount, bool shouldRemoveExtraCharacters = false)
        {
            // Only the first character of the culture's decimal separator is used; '.' is the
            // fallback only when the separator is null.
            var currencyDecimalSeparator = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator?.ToCharArray()?[0] ?? '.';
            var cashValueWithTwoZerosAfterDecimal = Format(amount, shouldRemoveExtraCharacters);
            var decimalNumbers = currencyDecimalSeparator + "00";

            if (cashValueWithTwoZerosAfterDecimal.Contains(decimalNumbers))
            {
                // Splitting on the separator plus "00" and joining the pieces removes that text.
                // For example "12.00" becomes "12", while "12.50" never matches and is left alone.
                var cashArray = cashValueWithTwoZerosAfterDecimal.Split(new[] { decimalNumbers }, System.StringSplitOptions.RemoveEmptyEntries);
                cashValueWithTwoZerosAfterDecimal = String.Join("", cashArray);
            }
            return cashValueWithTwoZerosAfterDecimal;
        }

        public static string Format(decimal amount, bool shouldRemoveExtraCharacters = false)
        {
            var moneySeparator = NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator ?? ",";
            var amountAsString = string.Format("{0:N2}", amount);
            // In this mode no currency template is applied; for example 1234.5 gives "1,234.50"
            // from N2, then "1234.50" once the group separator is removed.
            if (shouldRemoveExtraCharacters)
            {
                return amountAsString.Replace(moneySeparator, "");
            }

            // The template is a composite format string with the amount as argument 0; when there
            // is no active currency template the result is an empty string.
            var template = ProductConfigurationModule.ActiveCurrencyCode.Value?.DisplayCurrencyTemplate;
            return string.Format(template ?? "", amountAsString);
        }

        public static string Format(decimal amount, string currencyCode, bool shouldRemoveExtraCharacters = false)
        {
            var moneySeparator = NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator ?? ",";
            var amountAsString = string.Format("{0:N2}", amount);
            if (shouldRemoveExtraCharacters)
            {
                return amountAsString.Replace(moneySeparator, "");
            }

            // The template is used only when a code is given, the code table is loaded and
            // contains that code; any other case falls through to a plain "$" prefix.
            if (currencyCode != null && ProductConfigurationModule.CurrencyCodes != null && ProductConfigurationModule.CurrencyCodes.ContainsKey(currencyCode))
            {
                var template = ProductConfigurationModule.CurrencyCodes[currencyCode].DisplayCurrencyTemplate;
                return string.Format(template, amountAsString);
            }

            return "$" + amountAsString;
        }
    }
}
