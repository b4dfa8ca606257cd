/*
 * Pusher event that overwrites a game's operating hours type and its open and close times with the
 * strings received, leaving every other state field untouched.
 */
using System.Runtime.Serialization;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.Models.LiveLobbyEvents
{
    [DataContract]
    public class OperationHoursUpdatedEvent : LiveLobbySingleGameEvent
    {
        [DataMember(Name = "OperatingHoursType")]
        public string OperatingHoursType { get; set; }

        [DataMember(Name = "OpensAt")]
        public string OpensAt { get; set; }

        [DataMember(Name = "ClosesAt")]
        public string ClosesAt { get; set; }

        public override void ApplyEvent(ref Game game)
        {
            game.State.OperatingHoursType = OperatingHoursType;
            game.State.OpensAt = OpensAt;
            game.State.ClosesAt = ClosesAt;
        }
    }
}
