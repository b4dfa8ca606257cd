using System.Globalization;

namespace ALVITIA.Native.Formatters
{
    /// <summary>
    /// Shortens counts for labels: below 1,000 as they are, then with one decimal and K, M or B
    /// (1,234 gives "1.2K", 25,000 gives "25K", 3,400,000 gives "3.4M").
    /// </summary>
    public static class LargeNumberFormatter
    {
        public static string FormatLargeNumber(long number)
        {
            var sign = number < 0 ? "-" : "";
            var value = (double)System.Math.Abs(number);

            if (value < 1_000)
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }

            string suffix;
            if (value < 1_000_000)
            {
                value /= 1_000;
                suffix = "K";
            }
            else if (value < 1_000_000_000)
            {
                value /= 1_000_000;
                suffix = "M";
            }
            else
            {
                value /= 1_000_000_000;
                suffix = "B";
            }

            // Rounds down, so 999,999 shows 999.9K and never 1000K.
            var truncated = System.Math.Floor(value * 10) / 10;
            return sign + truncated.ToString("0.#", CultureInfo.InvariantCulture) + suffix;
        }
    }
}
