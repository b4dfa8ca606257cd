/*
 * Captures one event's same-game-parlay state: the event id, its chosen selections and the odds
 * style as a string. The selections list is stored by reference, so the caller and this object
 * share it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayEventState
    {
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "selections")]
        public List<SameGameParlayBetSlipSelection> Selections { get; set; }

        [DataMember(Name = "oddsStyle")]
        public string OddsStyle { get; set; }

        public SameGameParlayEventState(string eventId, List<SameGameParlayBetSlipSelection> selections, string oddsStyle)
        {
            this.EventId = eventId;
            this.Selections = selections;
            this.OddsStyle = oddsStyle;
        }
    }
}
