/*
 * A whole-number percentage with a string type label; Percentage is non-nullable, so unset means
 * 0.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CombinationPercentage
    {
        [DataMember(Name = "percentage")]
        public int Percentage { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }
    }
}
