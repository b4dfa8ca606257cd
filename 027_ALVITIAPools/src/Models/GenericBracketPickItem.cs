/*
 * Serialized pick item in a generic bracket: an id, a round number, a status string, another pick
 * item's id in ChildPickItemId, and the list of possible outcomes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class GenericBracketPickItem
    {
        [DataMember(Name = "pickItemId")]
        public long PickItemId { get; set; }

        [DataMember(Name = "roundNumber")]
        public long RoundNumber { get; set; }

        [DataMember(Name = "pickItemStatus")]
        public string PickItemStatus { get; set; }

        [DataMember(Name = "childPickItemId")]
        public long ChildPickItemId { get; set; }

        /// <summary>
        /// The property name differs from its key, genericBracketPickItemOutcomes.
        /// </summary>
        [DataMember(Name = "genericBracketPickItemOutcomes")]
        public List<GenericBracketPickItemOutcome> Outcomes { get; set; }
    }
}
