/*
 * Data contract for one answer choice of a text pick item, with its text, correctness, selection
 * share and the user's selection.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class TextBasedPickItemOutcome
    {
        [DataMember(Name = "pickItemOutcomeId")]
        public long PickItemOutcomeId { get; set; }
        [DataMember(Name = "text")]
        public string Text { get; set; }
        [DataMember(Name = "correctOutcome")]
        public bool CorrectOutcome { get; set; }
        /// <summary>
        /// Nullable, so a missing or null isSelected stays distinct from false.
        /// </summary>
        [DataMember(Name = "isSelected")]
        public bool? IsSelected { get; set; }
        [DataMember(Name = "percentSelected")]
        public double PercentSelected { get; set; }
    }
}
