/*
 * Pusher event with no payload beyond the game Guid; applying it marks the game's table closed.
 */
using System.Runtime.Serialization;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{
    [DataContract]
    public class TableClosedEvent : LiveLobbySingleGameEvent
    {
        public override void ApplyEvent(ref Game game)
        {
            game.State.IsOpen = false;
        }
    }
}
