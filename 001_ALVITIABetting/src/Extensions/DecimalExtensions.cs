using System.Globalization;

namespace ALVITIA.Betting.Extensions
{
    /// <summary>
    /// Number formatting for lines and points: 1.50 shows as "1.5" and 2.0 as "2".
    /// </summary>
    public static class DecimalExtensions
    {
        public static string ToStringNoTrailingZeros(this decimal value) =>
            value.ToString("0.############################", CultureInfo.CurrentCulture);

        /// <summary>
        /// An empty value gives an empty string.
        /// </summary>
        public static string ToStringNoTrailingZeros(this decimal? value) =>
            value.HasValue ? value.Value.ToStringNoTrailingZeros() : string.Empty;
    }
}
