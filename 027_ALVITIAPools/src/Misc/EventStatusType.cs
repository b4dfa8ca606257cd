/*
 * Translates between event status text and DKPoolsEventStatus: incoming strings are matched
 * case-insensitively against member names, and outgoing text swaps InProgress for the label
 * "Live".
 */
using System;

namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// Used to convert between between "enum" and strings representing event status (upcoming/final/in_progress)
    /// </summary>
    internal static class EventStatusType
    {
        /// <summary>
        /// Takes a string and returns the event status
        /// </summary>
        /// <returns>The event status.</returns>
        public static DKPoolsEventStatus FromString(string fromString)
        {
            // ToString("F") yields the member name, so "final" or "FINAL" both match Final; null,
            // empty or any other text falls through to InProgress rather than failing.
            if (string.Equals(fromString, DKPoolsEventStatus.InProgress.ToString("F"), StringComparison.OrdinalIgnoreCase))
            {
                return DKPoolsEventStatus.InProgress;
            }
            else if (string.Equals(fromString, DKPoolsEventStatus.Final.ToString("F"), StringComparison.OrdinalIgnoreCase))
            {
                return DKPoolsEventStatus.Final;
            }
            else if (string.Equals(fromString, DKPoolsEventStatus.Upcoming.ToString("F"), StringComparison.OrdinalIgnoreCase))
            {
                return DKPoolsEventStatus.Upcoming;
            }
            else
            {
                return DKPoolsEventStatus.InProgress;
            }
        }

        public static string ToString(DKPoolsEventStatus status)
        {
            // Only InProgress gets a custom label; Final, Upcoming and any other value render as
            // their member names.
            switch (status)
            {
                case DKPoolsEventStatus.InProgress:
                    return "Live";

                case DKPoolsEventStatus.Final:
                    return DKPoolsEventStatus.Final.ToString();

                case DKPoolsEventStatus.Upcoming:
                    return DKPoolsEventStatus.Upcoming.ToString();

                default:
                    return status.ToString();
            }
        }
    }
}
