/*
 * Serialized pair of an intact flag and a match outcome, read from the keys "intact" and
 * "expectedPickItemOutcome".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class BracketStatus
    {
        [DataMember(Name = "intact")]
        public bool Intact { get; set; }

        [DataMember(Name = "expectedPickItemOutcome")]
        public MatchOutcomePickItemOutcome ExpectedPickItemOutcome { get; set; }
    }
}
