/*
 * Wraps a list of same-game-parlay selections under the serialized name selections.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayBetSlipSelectionData
    {
        [DataMember(Name = "selections")]
        public List<SameGameParlayBetSlipSelection> Selections { get; set; }
    }
}
