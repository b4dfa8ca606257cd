/*
 * Bundles several per-game free credit events into one PusherNotifiableEvent, so one notification
 * can carry many games.
 */
using System.Collections.Generic;
using ALVITIA.Casino.Interfaces;

namespace ALVITIA.Casino.EventArgs
{
    public class RestrictedFreeCreditGamesUpdateEventArgs : PusherNotifiableEvent
    {
        /// <summary>
        /// This is a public, writable field, and it holds the caller's list reference, so later
        /// changes to that list show here.
        /// </summary>
        public List<MiriLorRestrictedFreeCreditEventArgs> GameRestrictedFreeCreditAccounts;

        public RestrictedFreeCreditGamesUpdateEventArgs(
            List<MiriLorRestrictedFreeCreditEventArgs> gameRestrictedFreeCreditAccounts)
        {
            GameRestrictedFreeCreditAccounts = gameRestrictedFreeCreditAccounts;
        }
    }
}
