/*
 * Pusher event that replaces a game's taken seats and bet-behind flag and sets its player count
 * from the seat list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{
    [DataContract]
    public class SeatsUpdatedEvent : LiveLobbySingleGameEvent
    {
        [DataMember(Name = "SeatsTaken")]
        public List<int> SeatsTaken { get; set; }

        [DataMember(Name = "BetBehind")]
        public bool BetBehind { get; set; }

        public override void ApplyEvent(ref Game game)
        {
            game.State.SeatsTaken = SeatsTaken;
            // Example: seats 1, 4 and 6 give NumPlayers 3; a missing SeatsTaken list throws here.
            game.State.NumPlayers = SeatsTaken.Count;
            game.State.BetBehind = BetBehind;
        }
    }
}
