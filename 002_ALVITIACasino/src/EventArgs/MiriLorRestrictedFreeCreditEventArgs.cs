/*
 * Holds a game id and the free credit account tied to it, as an event derived from
 * PusherNotifiableEvent.
 */
using System;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.EventArgs
{
    public class MiriLorRestrictedFreeCreditEventArgs : PusherNotifiableEvent
    {
        public MiriLorRestrictedFreeCreditEventArgs(Guid gameId, FreeCreditAccount freeCreditAccount)
        {
            GameId = gameId;
            FreeCreditAccount = freeCreditAccount;
        }

        /// <summary>
        /// Both properties are get-only and set once by the constructor, which stores them without
        /// null checks.
        /// </summary>
        public Guid GameId { get; }
        public FreeCreditAccount FreeCreditAccount { get; }
    }
}
