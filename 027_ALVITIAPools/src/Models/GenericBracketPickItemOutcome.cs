/*
 * Serialized outcome within a generic bracket pick item: an optional id, a participant string,
 * flags for top bracket position, correctness and selection, and a nested GenericBracketStatus.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class GenericBracketPickItemOutcome
    {
        /// <summary>
        /// Nullable, so an outcome may arrive with no id.
        /// </summary>
        [DataMember (Name = "pickItemOutcomeId")]
        public long? PickItemOutcomeId { get; set; }

        [DataMember (Name = "participant")]
        public string Participant { get; set; }

        [DataMember (Name = "isTopBracketItem")]
        public bool IsTopBracketItem { get; set; }

        [DataMember(Name = "correctOutcome")]
        public bool CorrectOutcome { get; set; }

        [DataMember(Name = "isSelected")]
        public bool IsSelected { get; set; }
        [DataMember(Name = "genericBracketStatus")]
        public GenericBracketStatus GenericBracketStatus { get; set; }
    }
}
