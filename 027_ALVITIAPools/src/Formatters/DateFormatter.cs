/*
 * Parses server timestamps in one fixed UTC pattern with seven fractional-second digits and a
 * literal Z, and returns a DateTime whose Kind is Utc.
 */
using System;
using System.Globalization;

namespace ALVITIA.Pools.Formatters
{
    public class DateFormatter
    {
        private const string conversionFormat = "yyyy-MM-dd'T'HH:mm:ss.fffffff'Z'";

        // Forms and Server and keep in same format.
        public static DateTime FormatDateFromServer(string dateTImeFormat)
        {
            // Any string that does not match the pattern exactly makes ParseExact throw a
            // FormatException.
            return DateTime.ParseExact(dateTImeFormat, conversionFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }
}
