/*
 * Turns UTC or local DateTimes into local display strings for entry and game times.
 * FormatEntryDate sends live entries to a clock-time format and upcoming ones to a countdown
 * relative to the current time. The countdown changes its format at 1 hour, 24 hours and 7 days.
 */
using System;

namespace ALVITIA.Pools.Formatters
{
    public class EntryTimeDateFormatting
    {
        public static string FormatEntryDate(DateTime openingDate, bool isLive)
        {
            if (isLive)
            {
                return FormatLiveEntryDate(openingDate);
            }
            else
            {
                return FormatUpcomingEntryDate(openingDate, DateTime.Now);
            }
        }

        public static string FormatEntryPostedDate(DateTime entryDate)
        {
            // Converts to local time first, so a value with Kind Utc is shown in the device's time
            // zone.
            return entryDate.ToLocalTime().ToString("MMM d, h:mm tt");
        }
        public static string FormatEntryJustDate(DateTime entryDate)
        {
            // "d" is the current culture's short date pattern.
            return entryDate.ToLocalTime().ToString("d");
        }

        public static string FormatUpcomingEntryDate(DateTime startingDate, DateTime endingDate)
        {
            var startingLocalTime = startingDate.ToLocalTime();
            var endingLocalTime = endingDate.ToLocalTime();
            // Both values are converted to local time, so the difference is measured in local
            // terms. A start time that has already passed gives a negative span.
            var ts = startingLocalTime - endingLocalTime;
            
            // upcoming entries 24 hours or less
            if (ts.TotalHours <= 24)
            {
                DateTime time1;
                // Both short-range branches add the span to a midnight DateTime and format the
                // result, which prints the span's hours and minutes. For example, 2h 5m left gives
                // "02h 05m".
                if(ts.TotalHours < 1) // 59 minutes left
                {
                    time1 = new DateTime(startingDate.Year, startingLocalTime.Month, startingLocalTime.Day);
                    // A negative span is clamped to zero here, so an upcoming entry that has
                    // already started shows "00m 00s".
                    time1 = time1.Add(ts < TimeSpan.Zero ? TimeSpan.Zero : ts);
                    return time1.ToString("mm'm' ss's'"); // 15m 35s
                }
                else
                {
                    time1 = new DateTime(startingDate.Year, startingLocalTime.Month, startingLocalTime.Day);
                    time1 = time1.Add(ts);
                    return time1.ToString("HH'h' mm'm'"); // 10h 59m
                }
            }
            // between 24 hours and 7 days
            else if (ts.TotalDays < 7)
            {
                // Between 24 hours and 7 days the weekday and clock time are shown, for example
                // "Tue 2:30 PM".
                return startingLocalTime.ToString("ddd h:mm tt");
            }
            // more than 7 days
            else
            {
                return startingLocalTime.ToString("MMM d, yyyy");
            }
        }

        // For Spreads Pool - upcoming format is  "Wen 2:30 PM"
        // Match Data is returned in UTC format 
        public static string FormatUpcomingGameDate(DateTime gameDate)
        {
            return gameDate.ToLocalTime().ToString("ddd h:mm tt");
        }

        public static string FormatLiveEntryDate(DateTime liveDate)
        {
            // Uses a 24-hour clock with seconds in local time.
            return liveDate.ToLocalTime().ToString("HH:mm:ss");
        }
    }
}
