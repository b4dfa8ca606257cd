using System;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.SportingEvents.Utilities
{
    /// <summary>
    /// Start-time and ordinal texts shown on event rows, in the device's local time.
    /// </summary>
    public static class DateFormattingUtil
    {
        public static string FormatDate(Event eventModel)
        {
            return eventModel == null ? null : FormatDate(eventModel.StartDate);
        }

        public static string FormatDate(DateTime date)
        {
            return date.ToLocalTime().ToString("ddd MMM d, h:mm tt");
        }

        public static string FormatDay(Event eventModel)
        {
            return eventModel?.StartDate.ToLocalTime().ToString("ddd MMM d");
        }

        /// <summary>
        /// 1 gives "1st", 2 "2nd", 3 "3rd", 11 to 13 "th".
        /// </summary>
        public static string AddOrdinal(int number)
        {
            if (number <= 0) return number.ToString();

            switch (number % 100)
            {
                case 11:
                case 12:
                case 13:
                    return number + "th";
            }

            switch (number % 10)
            {
                case 1: return number + "st";
                case 2: return number + "nd";
                case 3: return number + "rd";
                default: return number + "th";
            }
        }
    }
}
