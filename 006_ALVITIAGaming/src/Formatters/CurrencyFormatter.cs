/*
 * Turns decimal amounts into display strings: large values get a K, M or B suffix, and the result
 * is wrapped with the active currency's symbol or template, or cut to whole units for crowns. Two
 * methods pass straight through to the betting library's formatter, and a property maps the
 * configured currency code to a balance currency.
 */
using System;
using System.Globalization;
using System.Linq;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Gaming.Formatters
{
    public static class CurrencyFormatter
    {
        public static string FormatToolbarAccountBalance(decimal amount, bool shouldDropDisplayCurrencyTemplate = false)
        {
            var currencyConfiguration = ProductConfigurationModule.ActiveCurrencyCode.Value;
            var balance = FormatForLargeBalance(amount);

            if (shouldDropDisplayCurrencyTemplate)
            {
                return currencyConfiguration.DefaultCurrencySymbol + balance;
            }

            // The outer Format returns the inner string unchanged; the currency template is filled
            // with the shortened balance.
            return string.Format("{0}", string.Format(currencyConfiguration.DisplayCurrencyTemplate, balance));
        }

        public static string FormatToolbarCrownsBalance(decimal amount)
        {
            var balance = CurrencyFormatter.FormatForLargeBalance(amount);
            // Only values under 1,000 keep N2 decimals, and these are cut at the dot: 999.5
            // becomes "999". Shortened values such as "1.5K" keep their decimal.
            if (amount < 1000 && balance.Contains("."))
            {
                balance = balance.Split('.')[0];
            }
            return balance;
        }

        /// <summary>
        /// Truncates rather than rounds to one decimal: 1,234,567 gives floor(12.34567)=12, and
        /// 12/10 gives "1.2M". 1,999 gives "1.9K", and 2,000 gives "2K" because "0.#" drops a zero
        /// decimal. Below 1,000 it uses N2, so 999.5 gives "999.50".
        /// </summary>
        public static string FormatForLargeBalance(decimal amount)
        {
            if (amount >= 1000000000)
            {
                return (Math.Floor(amount / 100000000m) / 10).ToString("0.#") + "B";
            }
            if (amount >= 1000000)
            {
                return (Math.Floor(amount / 100000m) / 10).ToString("0.#") + "M";
            }
            if (amount >= 1000)
            {
                return (Math.Floor(amount / 100m) / 10).ToString("0.#") + "K";
            }
            return string.Format("{0:N2}", amount);
        }

        public static string FormatNoDoubleZerosOrSymbols(decimal amount)
        {
            char decimalSymbol = (char)(NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator?.ToCharArray()?[0] ?? '.');
            var result = string.Format("{0:N2}", amount);
            // Drops the fraction only when it is exactly zero: 12.00 gives "12", while 12.50 stays
            // "12.50".
            if (result.Contains(decimalSymbol + "00"))
            {
                result = result.Split(decimalSymbol)[0];
            }
            return result;
        }

        public static string Format(decimal amount, bool shouldRemoveExtraCharacters = false)
        {
            return ALVITIA.Betting.Utilities.CurrencyFormatter.Format(amount, shouldRemoveExtraCharacters);
        }

        public static string FormatNoDoubleZeros(decimal amount, bool shouldRemoveExtraCharacters = false)
        {
            return ALVITIA.Betting.Utilities.CurrencyFormatter.FormatNoDoubleZeros(amount, shouldRemoveExtraCharacters);
        }

        public static BalanceCurrency ActiveCurrencyCode
        {
            get
            {
                string currencyCode = ProductConfigurationModule.ActiveCurrencyCode.Key ?? "USD";
                // A missing key counts as USD. Any other code, compared case-sensitively, maps to
                // Cad, so "usd" does too.
                if (currencyCode?.Equals("USD") == false)
                {
                    return BalanceCurrency.Cad;
                }

                return BalanceCurrency.Usd;
            }
        }
    }
}
