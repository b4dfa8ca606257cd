/*
 * Success payload for loading a same-game-parlay event: whether data was found and the event's
 * status. Both are set by the constructor and serialized as hasData and eventStatus.
 */
using System.Runtime.Serialization;
using ALVITIA.Gaming.Misc;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayLoadEventSuccess
    {
        [DataMember(Name = "hasData")]
        public bool HasData { get; set; }

        [DataMember(Name = "eventStatus")]
        public SameGameParlayEventStatus EventStatus { get; set; }

        public SameGameParlayLoadEventSuccess(bool hasData, SameGameParlayEventStatus eventStatus)
        {
            this.HasData = hasData;
            this.EventStatus = eventStatus;
        }
    }
}
