/*
 * Formats a match time, converted to local time, as an upper-cased short date, an abbreviated
 * weekday, or the culture's short time in upper case.
 */
using System;

namespace ALVITIA.Pools.Formatters
{
	public class TeamPickSelectorTimeDateFormatting
	{
		public static string FormatMatchDate(DateTime matchTime)
		{
            return matchTime.ToLocalTime().ToString("MMM d").ToUpper();
		}

		public static string FormatMatchDay(DateTime matchTime)
		{
            return matchTime.ToLocalTime().ToString("ddd");
		}

		public static string FormatMatchTime(DateTime matchTime)
		{
            return matchTime.ToLocalTime().ToString("t").ToUpper();
		}
	}
}
