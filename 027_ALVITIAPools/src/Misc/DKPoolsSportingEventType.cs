/*
 * Maps a numeric sporting event category onto DKPoolsSportingEvent, either from a raw long or from
 * a Pool's EventCategoryId.
 */
using System;
using System.Linq;

using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// Converts DKPoolsSportingEvent to and from other formats
    /// </summary>
    internal static class DKPoolsSportingEventType
    {
        public static DKPoolsSportingEvent FromLong (long fromLong)
        {
            DKPoolsSportingEvent enum_val;
            // The number is parsed as text, so a value with no named member still comes back cast
            // to the enum; UNKNOWN is returned only when parsing fails.
            if (Enum.TryParse(fromLong.ToString(), out enum_val))
            {
                return enum_val;
            }

            return DKPoolsSportingEvent.UNKNOWN;
        }

        public static DKPoolsSportingEvent FromPool(Pool pool)
        {
            return FromLong(pool.EventCategoryId);
        }
    }
}
