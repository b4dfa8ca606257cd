/*
 * Formats a pool start time in local time as weekday, month, day and 12-hour time.
 */
using System;
namespace ALVITIA.Pools.Formatters
{
	public static class PoolsDetailsQueryDateTimeFormatting
	{
		public static string FormatStartDate(DateTime poolStartDate)
		{
            return poolStartDate.ToLocalTime().ToString("dddd MMM d 'at' h:mm tt");
		}
	}
}
