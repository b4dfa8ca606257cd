using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// A reward available to the customer, such as a bonus or an odds boost. Many members are
    /// nullable so an absent value differs from 0. EventId, IsLive and BoostPercentage are not
    /// nullable and read as 0 or false when missing. Amount and MaxStake are in the currency's
    /// smallest unit, so 1050 in EUR is 10.50.
    /// </summary>
    [DataContract]
    public class Reward
    {
        ///<summary>Id of the reward.</summary>
        [DataMember(Name = "id")]  
        public long Id {get; set;} 

        ///<summary>The type of the reward.</summary>
        [DataMember(Name = "type")]  
        public string Type {get; set;} 

        ///<summary>The status of the reward.</summary>
        [DataMember(Name = "status")]  
        public string Status {get; set;} 

        ///<summary>The amount bonused in the smallest unit for the selected currency.</summary>
        [DataMember(Name = "amount")]  
        public long Amount {get; set;} 

        ///<summary>ISO 4217 currency code.</summary>
        [DataMember(Name = "currency")]  
        public string Currency {get; set;} 

        ///<summary>The date the reward will expire in Unix time. This value is populated for expiring rewards. Can be null.</summary>
        [DataMember(Name = "expirationDateMs")]  
        public long? ExpirationDateMs {get; set;} 

        ///<summary>Determines if the reward is eachway. Can be null.</summary>
        [DataMember(Name = "eachWay")]  
        public bool? IsEachWay {get; set;} 

        ///<summary>What bet types is this reward valid for.</summary>
        [DataMember(Name = "validFor")]  
        public string[] ValidFor {get; set;} 

        ///<summary>How much the odds are boosted. Unit: 0.01</summary>
        [DataMember(Name = "boostPercentage")]  
        public int BoostPercentage {get; set;} 

        ///<summary>The boosted odds.</summary>
        [DataMember(Name = "boostedOdds")]  
        public int BoostedOdds {get; set;} 

        ///<summary>For OddsBoost - my be null for Cashback reward</summary>
        [DataMember(Name = "outcomeId")]  
        public long? OutcomeId {get; set;} 

        ///<summary>The outcome the reward can be applied on. Only valid if the reward is of type ODDSBOOST. For systems bets the outcome can be specified with multiple ids.</summary>
        [DataMember(Name = "outcomeIds")]  
        public string[] OutcomeIds {get; set;} 

        ///<summary>The event id the reward can be applied on. If there is no eventId set then the outcome 'null'.</summary>
        [DataMember(Name = "eventId")]  
        public long EventId {get; set;} 

        ///<summary>The max stake allowed to place on the reward.</summary>
        [DataMember(Name = "maxStake")]  
        public long? MaxStake {get; set;} 

        ///<summary>Max extra winnings which can be obtained from a ODDSBOOST reward.</summary>
        [DataMember(Name = "maxExtraWinnings")]  
        public long? MaxExtraWinnings {get; set;} 

        ///<summary>Maximum combination size that this reward will be valid for. Can be zero.</summary>
        [DataMember(Name = "maxCombinationSize")]  
        public int? MaxCombinationSize {get; set;} 

        /// <summary>
        /// Id of the group reward this reward belongs to, or null if it is not part of one.
        /// </summary>
        [DataMember(Name = "groupRewardId")]  
        public long? GroupRewardId {get; set;} 

        /// <summary>
        /// Whether this reward is a group reward. Null when the member is absent.
        /// </summary>
        [DataMember(Name = "groupReward")]  
        public bool? GroupReward {get; set;} 

        /// <summary>
        /// Nullable flag read from "listAsStandard". Null means the member was absent.
        /// </summary>
        [DataMember(Name = "listAsStandard")]  
        public bool? ListAsStandard {get; set;} 

        /// <summary>
        /// Events the reward is valid for, given as strings.
        /// </summary>
        [DataMember(Name = "validForEvents")]  
        public string[] ValidForEvents {get; set;} 

        /// <summary>
        /// Whitelisted criterion id for best-odds-guaranteed use. It holds a single nullable long,
        /// not a list.
        /// </summary>
        [DataMember(Name = "bogCriterionIdWhitelist")]  
        public long? BogCriterionIdWhitelist {get; set;} 

        /// <summary>
        /// Outcomes the reward is valid for, given as numeric ids, whereas OutcomeIds uses strings.
        /// </summary>
        [DataMember(Name = "validForOutcomes")]  
        public long[] ValidForOutcomes {get; set;} 

        ///<summary>The channel id of the channel the customer is using.</summary>
        [DataMember(Name = "channelId")]  
        public string ChannelId {get; set;} 

        ///<summary>Minimum combination size - can be zero.</summary>
        [DataMember(Name = "minCombinationSize")]  
        public int? MinCombinationSize {get; set;} 

        ///<summary>Minimum odds per leg – can be zero.</summary>
        [DataMember(Name = "minOddsPerLeg")]  
        public int? MinOddsPerLeg {get; set;} 

        ///<summary>The maximum combined odds for the combination bet that can use the reward. Not relevant for single bets - can be zero.</summary>
        [DataMember(Name = "maxCombinationOdds")]  
        public int? MaxCombinationOdds {get; set;} 

        ///<summary>The list of eventGroups that this reward can be used on. Can be empty.</summary>
        [DataMember(Name = "eventGroupIds")]  
        public string[] EventGroupIds {get; set;} 

        ///<summary>Shows whether this reward can be used during a live event</summary>
        [DataMember(Name = "live")]  
        public bool IsLive {get; set;} 

        ///<summary>Is this reward only valid for system bets. E.g. trixie, yankee etc. Can be null</summary>
        [DataMember(Name = "systemBet")]  
        public bool? IsSystemBet {get; set;} 

        ///<summary>The name of the campaign that the reward is from</summary>
        [DataMember(Name = "bonusProgramName")]  
        public string BonusProgramName {get; set;} 

        ///<summary>When the reward was created</summary>
        [DataMember(Name = "createdDateMs")]  
        public long? CreatedDateMs {get; set;} 
    
    }
}
