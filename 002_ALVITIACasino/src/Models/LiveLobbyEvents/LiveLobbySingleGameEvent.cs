using System;
using System.Runtime.Serialization;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{  
    /// <summary>
    /// A base type for all Live Lobby (Pusher) events that apply to a single Game.
    /// </summary>
    public abstract class LiveLobbySingleGameEvent : LiveLobbyEvent
    {
        /// <summary>
        /// Identifies the game this event applies to.
        /// </summary>
        [DataMember(Name = "GameGuid")]
        public Guid Guid { get; set; }

        /// <summary>
        /// Apply an event to a single ALVITIA.Casino.Models.Games.Game.
        /// </summary>
        public abstract void ApplyEvent(ref Game game);
    }
}
