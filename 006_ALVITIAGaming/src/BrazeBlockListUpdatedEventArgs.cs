/*
 * Carries a set of strings to listeners; the constructor keeps the caller's set itself, not a
 * copy.
 */
using System.Collections.Generic;

namespace ALVITIA.Gaming
{
    public class BrazeBlockListUpdatedEventArgs
    {
        public HashSet<string> BrazeBlockList;
        public BrazeBlockListUpdatedEventArgs(HashSet<string> blocklist)
        {
            BrazeBlockList = blocklist;
        }
    }
}
