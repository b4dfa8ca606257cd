using System;
using System.Globalization;

namespace ALVITIA.Casino.Utilities
{
    public class DateFormatter
    {
        /// <summary>
        /// Converts the expiry to device local time and appends the zone's standard or daylight
        /// name, chosen by whether that local instant falls in daylight saving time.
        /// </summary>
        public static string GetPpwExpirationDateFormat(DateTime expirationDate)
        {
            //Get standard/daylight name from user's system time zone; 
            TimeZoneInfo timeZo = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id);

            //Get whether UTC time is in daylight savings
            bool isDaylightSaving = timeZo.IsDaylightSavingTime(expirationDate.ToLocalTime());

            DateTime localExpiry = expirationDate.ToLocalTime();
            // The invariant culture keeps the month/day order and the AM/PM marker fixed whatever
            // the device language is.
            string localDateString = localExpiry.ToString("M/d/yyyy h:mm tt ", CultureInfo.InvariantCulture) + (isDaylightSaving ? timeZo.DaylightName : timeZo.StandardName);

            return "EXP. " + localDateString;
        }
    }
}
