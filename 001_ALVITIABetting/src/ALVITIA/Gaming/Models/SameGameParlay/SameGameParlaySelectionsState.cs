/*
 * Serializable snapshot of same-game-parlay selections, recording which sender produced them and a
 * live flag, under the JSON-style names "selections", "sender" and "isLive".
 */
using ALVITIA.Betting.Api.SameGameParlay;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models.SameGameParlay
{
    [DataContract]
    public class SameGameParlaySelectionsState
    {
        [DataMember(Name = "selections")]
        public List<SameGameParlaySelectionModel> Selections { get; set; }
        [DataMember(Name = "sender")]
        public SelectionsSenderEnum SelectionSender { get; set; }
        [DataMember(Name = "isLive")] 
        public bool IsLive { get; set; }
    }
}
