using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Receipt for a single system within a coupon. It has the same members as ReceiptCoupon, with
    /// SystemType added and no nested Systems array. The per-bet arrays are parallel and may be
    /// null.
    /// </summary>
    [DataContract]
    public class ReceiptSystem
    {
        ///<summary>Unique identifier assigned at time of placement</summary>
        [DataMember(Name = "id")]  
        public long Id {get; set;} 

        ///<summary>Value Range([[SINGLE],[MULTIPLE]])
        ///Description Single/Multiple bet.</summary>
        [DataMember(Name = "type")]  
        public string Type {get; set;} 

        ///<summary>Placement date and time of the bet</summary>
        [DataMember(Name = "placedDate")]  
        public string PlacedDate {get; set;} 

        ///<summary>identifier for the channel through which the bet was placed</summary>
        [DataMember(Name = "channel")]  
        public string Channel {get; set;} 

        ///<summary>Value Range([[NOK],[FIN],[USD],[EUR],[GBP],[CAD],[AUD],[NZD],[CHF],[CZK],[DKK],[SEK],[SGD],[KRW],[PLN],[RON],[NOR],[JPY],[KZT],[XAF],[ZAR],[BGN],[BOB],[BRL],[CNY],[COP],[CLP],[AZN],[CYP],[EEK],[HKD],[HRK],[ISK],[IDR],[ISD],[LBP],[LVL],[LTL],[TRY],[TWD],[UAH],[UYU],[XXX],[PKR],[RSD],[RUB],[HUF],[XBT],[XBT2],[DOP],[INR],[HNL],[PHP],[THB],[GTQ],[NUX]])
        ///Description Currency code: ISO 4217.</summary>
        [DataMember(Name = "currency")]  
        public string Currency {get; set;} 

        ///<summary>List of outcomeIds.
        ///Value Range([[Factor1///Corners///2],[Factor1///Corners///3]])
        ///Description the id is composed of path in OfferingTree offering.</summary>
        [DataMember(Name = "outcomeIds")]  
        public string[] OutcomeIds {get; set;} 

        ///<summary>Betting pattern of the bet as number sequence (betsPattern)
        ///Bit Provides the first bitmask to show the bet type. E.g. for 1/2 singles, perms, trixie etc.
        ///Bits provide an ordered comma separated list of  bit masks, each for each possible grouping of the bet entries.
        ///(e.g. for perms, trixie, panel, Heinz etc. a list of bit masks should be defined for the various groupings, this element should not be blank for such bet types;
        ///this field must be blank for bet types with parameter values: Single, Accumulator, and Participant Specific)
        ///Displayed in Global Portal in Betpattern</summary>
        [DataMember(Name = "betsPattern")]  
        public string BetsPattern {get; set;} 

        ///<summary>List of Long, bet id for all bet, 0 if bet is rejected. Separated by comma, could be NULL for Client-First Betting.</summary>
        [DataMember(Name = "betIds")]  
        public long[] BetIds {get; set;} 

        /// <summary>
        /// Odds per bet, parallel to BetIds, as an int array.
        /// </summary>
        [DataMember(Name = "betOdds")]  
        public int[] BetOdds {get; set;} 

        ///<summary>List of Integer. For system and forecast bets this could be NULL.</summary>
        [DataMember(Name = "betStatuses")]  
        public int[] BetStatuses {get; set;} 

        ///<summary>List of Long.</summary>
        [DataMember(Name = "stakes")]  
        public long[] Stakes {get; set;} 

        ///<summary>List of Long.</summary>
        [DataMember(Name = "requestedStakes")]  
        public long[] RequestedStakes {get; set;} 

        ///<summary>List of String. List of values. Could be NULL for Client-First bets</summary>
        [DataMember(Name = "partlyApprovedDates")]  
        public string[] PartlyApprovedDates {get; set;} 

        ///<summary>List of Long. List of values. Could be NULL for Client-First bets</summary>
        [DataMember(Name = "winnings")]  
        public long[] Winnings {get; set;} 

        /// <summary>
        /// Outcomes of the bets in this system.
        /// </summary>
        [DataMember(Name = "betOutcomes")]  
        public BetOutcome[] BetOutcomes {get; set;} 

        /// <summary>
        /// Overrides applied to the bets in this system.
        /// </summary>
        [DataMember(Name = "betOverrides")]  
        public BetOverride[] BetOverrides {get; set;} 

        ///<summary>List of String</summary>
        [DataMember(Name = "localLicenseReferences")]  
        public string[] LocalLicenseReferences {get; set;} 

        ///<summary>Value Range([0:99999])
        ///Description
        ///0 is BET_SUCCESS
        ///1 is BET_ERRCODE_UNDEFINED
        ///9001 is BET_ERROR_OUTCOME_UNDEFINED
        ///9002 is BET_ERROR_OUTCOME_UNKNOWN
        ///9003 is BET_ERROR_OUTCOME_OUTRIGHT_WITH_COMBINATION_TYPE
        ///9004 is BET_ERROR_OUTCOME_LOSS/WIN_WITH_SWINGING_MARKET
        ///9005 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS
        ///9006 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS_RELATED
        ///9007 is BET_ERROR_OUTCOME_OFFER_CHANGE_ODDS_INDEPENDENT
        ///9008 is BET_ERROR_OUTCOME_SAME_OFFER
        ///9009 is BET_ERROR_OUTCOME_PAKO_OFFER_EXPIRED
        ///9010 is BET_ERROR_OUTCOME_EVENT_STARTED
        ///9011 is BET_ERROR_OUTCOME_MARKET_SUSPENDED
        ///9012 is BET_ERROR_OUTCOME_GIVEN
        ///9013 is BET_ERROR_OUTCOME_CASHED
        ///9014 is BET_ERROR_OUTCOME_VOID
        ///9015 is BET_ERROR_OUTCOME_WON
        ///9016 is BET_ERROR_OUTCOME_LOST
        ///9017 is BET_ERROR_OUTCOME_MULTIPOSITION_WITHOUT_MASK
        ///9018 is BET_ERROR_OUTCOME_BLOCK_MAX_NUMBER_SELECTIONS
        ///9019 is BET_ERROR_OUTCOME_EVENT_WITH_HEAT_REDUCTION
        ///9020 is BET_ERROR_OUTCOME_ELIMINATION_REFERENCE
        ///9021 is BET_ERROR_OUTCOME_NOT_ALLOWED
        ///9022 is BET_ERROR_OUTCOME_TERM_MISSING
        ///9023 is BET_ERROR_OUTCOME_PARTICIPANT_MISSING
        ///9024 is BET_ERROR_OUTCOME_PARTICIPANT_NOT_FOUND
        ///9025 is BET_ERROR_OUTCOME_PARTICIPANT_HEAT_REDUCTION_INVALID
        ///9026 is BET_ERROR_OUTCOME_PARTICIPANT_SCRATCHED
        ///9027 is BET_ERROR_OUTCOME_PARTICIPANT_NON_RUNNER
        ///9028 is BET_ERROR_OUTCOME_PARTICIPANT_MAX_LIMIT_EXCEEDED
        ///9029 is BET_ERROR_OUTCOME_PARTICIPANT_DUPLICATE
        ///9030 is BET_ERROR_OUTCOME_ONLY_FOR_ERUROPEAN_USER
        ///9031 is BET_ERROR_OUTCOME_BOG_NOT_IN_CRITERION_WHITELIST
        ///9032 is BET_ERROR_OUTCOME_PARTICIPANT_VIRTUAL_FLAG_CHANGED
        ///9033 is BET_ERROR_OUTCOME_AGGREGATED_OFFER
        ///9034 is BET_ERROR_OUTCOME_SGM_EXTREMEPRICE
        ///9035 is BET_ERROR_OUTCOME_SGM_THRESHOLD
        ///9036 is BET_ERROR_OUTCOME_ORIGINATED_TO_STALE_OFFER
        ///9037 is BET_ERROR_OUTCOME_BTIPROFITBOOST_IN_SGM
        ///9038 is BET_ERROR_OUTCOME_NOT_UNIQUE_TERM
        ///9039 is BET_ERROR_OUTCOME_PARTICIPANT_IDENTITY
        ///9040 is BET_ERROR_OUTCOME_CONTAINS_PARTICIPANT_IDENTITY
        ///9041 is BET_ERROR_OUTCOME_CONTAINS_LINE
        ///9042 is BET_ERROR_OUTCOME_CANCELLED_MARKET
        ///9043 is BET_ERROR_OUTCOME_EVENT_IS_FINAL
        ///9044 is BET_ERROR_OUTCOME_TP_HYBRID_OR_TP_TOTALS_IN_ONE_BET
        ///9045 is BET_ERROR_OUTCOME_RELATED_WITH_ELIMINATION_REFERENCE
        ///9060 is BET_ERROR_OUTCOME_UNDEFINED_HR
        ///9100 is BET_ERROR_OFFER_UNDEFINED
        ///9101 is BET_ERROR_OFFER_MISSING
        ///9102 is BET_ERROR_OFFER_DIFFERENT_SELECTIONS
        ///9103 is BET_ERROR_OFFER_MINIMAL_THREE_SELECTIONS
        ///9105 is BET_ERROR_OFFER_UNIQUE_EVENT
        ///9110 is BET_ERROR_OFFER_CLIENT_SETTINGS_ODDS
        ///9201 is BET_ERROR_CONTRADICTING_UNDEFINED
        ///9202 is BET_ERROR_CONTRADICTING_OUTCOMES
        ///9203 is BET_ERROR_CONTRADICTING_DIFFERENT_BANKER_SETS
        ///9501 is BET_ERROR_SYSTEM_UNDEFINED
        ///9502 is BET_ERROR_SYSTEM_NOT_ALLOWED
        ///9503 is BET_ERROR_SYSTEM_ONLY_WITH_HEAT_REDUCTION
        ///9504 is BET_ERROR_SYSTEM_PARAMETER_MISSING
        ///9505 is BET_ERROR_SYSTEM_BETSPATTERN_CONFIG
        ///9506 is BET_ERROR_SYSTEM_BETSPATTERN_NOT_SUPPORTED
        ///9507 is BET_ERROR_SYSTEM_NOT_ENOUGH_SELECTIONS
        ///9508 is BET_ERROR_SYSTEM_TOTAL_STAKE
        ///9509 is BET_ERROR_SYSTEM_NOT_VALID_NO_OF_ALT_BETS
        ///9510 is BET_ERROR_SYSTEM_PARAMETER_NOT_MATCHING
        ///9511 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_LENGTH
        ///9512 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_CENTRAL_VALUE
        ///9513 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_CENTRAL_MASK
        ///9514 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_SMALLER_MASK_THAN_CENTRAL
        ///9515 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_MASK_WITH_DIFFERENT_LEGS
        ///9516 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_MASK_NOT_USED
        ///9517 is BET_ERROR_SYSTEM_MULTIPOSITION_BETSPATTERN_DUPLICATION
        ///9518 is BET_ERROR_SYSTEM_PERMS_NOT_ALLOWED_WHEN_SELECTION_ONLY_IN_ONE_SECTION
        ///90007 is BET_ERROR_GENERAL_CUSTOMER_UPSTREAM_INTERNAL_ERROR
        ///90045 is BET_ERROR_GENERAL_CUSTOMER_UPSTREAM_BUSY
        ///99999 is BET_ERROR_INTERNAL
        ///10008 is BET_ERROR_GENERAL_NO_WAGER_LIMITS</summary>
        [DataMember(Name = "statusErrors")]  
        public int[] StatusErrors {get; set;} 

        /// <summary>
        /// Numeric channel id. A missing member yields 0.
        /// </summary>
        [DataMember(Name = "channelId")]  
        public int ChannelId {get; set;} 

        /// <summary>
        /// Bound to the JSON member "WinningFeeAmounts" with a capital W.
        /// </summary>
        [DataMember(Name = "WinningFeeAmounts")]  
        public long[] WinningFeeAmounts {get; set;} 

        /// <summary>
        /// System type of this receipt, such as Yankee or Lucky15, given as a string.
        /// </summary>
        [DataMember(Name = "systemType")]  
        public string SystemType {get; set;} 
    
    }
}
