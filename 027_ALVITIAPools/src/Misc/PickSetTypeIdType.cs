using System;

using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Misc
{
    /// <summary>
    /// Takes the int integrated with the backend (pickSetTypeId in the JSON) and converst it to a strongly typed enum for usage on the mobile apps
    /// </summary>
    internal static class PickSetTypeIdType
    {
        /// <summary>
        /// Same as above: any int parses, so UNKNOWN is returned only if parsing fails.
        /// </summary>
        public static PoolsPickSetTypes FromInt(int fromInt)
        {
            PoolsPickSetTypes enum_val;
            if (Enum.TryParse(fromInt.ToString(), out enum_val))
            {
                return enum_val;
            }

            return PoolsPickSetTypes.UNKNOWN;
        }

        /// <summary>
        /// Reads the type id from a pick set display rather than from a pool.
        /// </summary>
        public static PoolsPickSetTypes FromPickSetDisplay(PickSetDisplay pickSetDisplay)
        {
            return FromInt(pickSetDisplay.PickSetTypeId);
        }

        public static PoolsPickSetTypes FromPool(Pool pool)
        {
            return FromInt(pool.PickSetTypeId);
        }
    }
}
