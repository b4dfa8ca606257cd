/*
 * Formats numeric amounts as currency text by rendering the number with culture group separators
 * and inserting it into the active currency's display template. Whole amounts get no decimals and
 * fractional amounts get two. A zero entry fee becomes the word Free, and FormatPayout only trims
 * a trailing .00 from a string that is already formatted.
 */
using ALVITIA.Gaming.ProductConfig;
using System;

namespace ALVITIA.Pools.Formatters
{
    public static class AbbreviatedCurrencyFormatter
    {
        /// <summary>
        /// The currency template is read from ProductConfigurationModule on every call, so a
        /// currency change takes effect on the next call.
        /// </summary>
        private static string Format(string amountString)
        {
            return String.Format(ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate, amountString);
        }

        public static string FormatPrizePoolBalance(double amount, bool canPrizePoolGrow = false, DateTime? poolStartTime = null)
        {
            // The plus marker is added only when growth is allowed, a start time is given, and
            // that start time is still in the future. A null start time never gets the marker.
            var appendString = canPrizePoolGrow && poolStartTime.HasValue && DateTime.UtcNow.CompareTo(poolStartTime) < 0 ? " +" : "";
            // amount % 1 is the fractional part, so 12.0 takes the N0 branch and gives "12", while
            // 12.25 takes the N branch and gives "12.25" before the template is applied.
            if (amount % 1 != 0)
            {                
                return Format(amount.ToString("N")) + appendString; // 2 decimal places
            }
            else
            {
                return Format(amount.ToString("N0")) + appendString; // 0 decimal pa
            }
        }

        public static string FormatPoolWinnings(double amount)
        {
            if (amount % 1 != 0)
            {
                return Format(amount.ToString("N")); // 2 decimal places
            }
            else
            {
                return Format(amount.ToString("N0")); // 0 decimal pa      
            }
        }

        public static string FormatEntryFee(double amount)
        {
            // Zero is checked first because 0 % 1 is also 0, so otherwise a free entry would be
            // shown as a zero currency amount.
            if (amount == 0)
            {
                return "Free";
            }
            else if (amount % 1 == 0)
            {
                return Format(amount.ToString("N0")); // 0 decimal pa
            }
            else
            {
                return Format(amount.ToString("N")); // 2 decimal places
            }
        }

        public static string FormatPayout(string amount)
        {
            // Only a split into exactly two parts whose second part is exactly "00" is trimmed.
            // "25.00" gives "25", while "25.50", "25.0" and "1.2.00" are returned unchanged, and
            // no currency template is applied either way.
            var parts = amount.Split('.');
            if (parts.Length == 2 && parts[1] == "00")
            {
                return $"{parts[0]}";
            }
            else
            {
                return amount;
            }
        }
    }

}
