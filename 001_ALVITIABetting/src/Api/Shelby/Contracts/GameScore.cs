/*
 * Holds a score snapshot: home and away scores as strings, an optional flag marking it as the
 * settlement score, an array of second-tier score strings, and a string-keyed map of further
 * scores.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Foundation;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class GameScore
    {
        [DataMember(Name = "awayScore")]
        public string AwayScore { get; set; }

        [DataMember(Name = "homeScore")]
        public string HomeScore { get; set; }

        /// <summary>
        /// Nullable, so an absent flag reads as null rather than false.
        /// </summary>
        [JsonConverter(typeof(NullableTypeConverter))]
        [DataMember(Name = "isSettlementScore")]
        public bool? IsSettlementScore { get; set; }

        [DataMember(Name = "combinedSecondTierScores")]
        public string[] CombinedSecondTierScores { get; set; }

        [DataMember(Name = "additionalScores")]
        public IDictionary<string,string> AdditionalScores { get; set; }
    }
}
