/*
 * Turns a raw integer rendering-style value, given directly or read from a PickSetDisplay or Pool,
 * into a DKPoolsPickSetRenderingStyle.
 */
using ALVITIA.Pools.Models;
using System;

namespace ALVITIA.Pools.Misc
{
    static class PickSetRenderingStyleType
    {
        public static DKPoolsPickSetRenderingStyle FromInt(int fromInt)
        {
            // The number is parsed from its decimal text as an enum value, and a failed parse
            // falls back to UNKNOWN.
            if (Enum.TryParse(fromInt.ToString(), out DKPoolsPickSetRenderingStyle retVal))
            {
                return retVal;
            }

            return DKPoolsPickSetRenderingStyle.UNKNOWN;
        }

        public static DKPoolsPickSetRenderingStyle FromPickSetDisplay(PickSetDisplay pickSetDisplay)
        {
            return FromInt(pickSetDisplay.PickSetRenderingStyle);
        }

        public static DKPoolsPickSetRenderingStyle FromPool(Pool pool)
        {
            return FromInt(pool.PickSetRenderingStyle);
        }
    }
}
