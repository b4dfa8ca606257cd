/*
 * A reward record: its id, type and status, amount and currency, boost settings, stake and
 * winnings caps, and the events and outcomes it is valid for. Optional values are nullable, so an
 * absent key stays null. BoostPercentage and BoostedOdds are plain ints and read 0 when missing.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class ValidReward
    {
        [DataMember(Name = "id")]
        public long Id { get; set; }
        [DataMember(Name = "type")]
        public string Type { get; set; }
        [DataMember(Name = "status")]
        public string Status { get; set; }
        [DataMember(Name = "amount")]
        public long Amount { get; set; }
        [DataMember(Name = "currency")]
        public string Currency { get; set; }
        [DataMember(Name = "expirationDateMs")]
        public long? ExpirationDateMs { get; set; }
        /// <summary>
        /// The property is named EeachWay but binds to the eachWay key.
        /// </summary>
        [DataMember(Name = "eachWay")]
        public bool? EeachWay { get; set; }
        [DataMember(Name = "validFor")]
        public string[] ValidFor { get; set; }
        [DataMember(Name = "boostPercentage")]
        public int BoostPercentage { get; set; }
        [DataMember(Name = "boostedOdds")]
        public int BoostedOdds { get; set; }
        /// <summary>
        /// Outcome ids come in three forms: a single long here, a string array under outcomeIds,
        /// and a long array under validForOutcomes.
        /// </summary>
        [DataMember(Name = "outcomeId")]
        public long? OutcomeId { get; set; }
        [DataMember(Name = "outcomeIds")]
        public string[] OutcomeIds { get; set; }
        [DataMember(Name = "maxStake")]
        public long? MaxStake { get; set; }
        [DataMember(Name = "maxExtraWinnings")]
        public long? MaxExtraWinnings { get; set; }
        [DataMember(Name = "maxCombinationSize")]
        public int? MaxCombinationSize { get; set; }
        [DataMember(Name = "groupRewardId")]
        public long? GroupRewardId { get; set; }
        [DataMember(Name = "groupReward")]
        public bool? GroupReward { get; set; }
        [DataMember(Name = "listAsStandard")]
        public bool? ListAsStandard { get; set; }
        [DataMember(Name = "validForEvents")]
        public long[] ValidForEvents { get; set; }
        [DataMember(Name = "bogCriterionIdWhitelist")]
        public long? BogCriterionIdWhitelist { get; set; }
        [DataMember(Name = "validForOutcomes")]
        public long[] ValidForOutcomes { get; set; }
    }
}
