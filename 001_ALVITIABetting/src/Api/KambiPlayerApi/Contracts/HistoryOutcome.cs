using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// One selection of a bet in the bet history. Every field maps to a camel-case JSON member,
    /// except Rule4Odds, whose member name begins with an upper-case R.
    /// </summary>
    [DataContract]
    public class HistoryOutcome
    {
        /// <summary>
        /// Id of this history outcome entry, kept apart from the path-style OutcomeId array below.
        /// </summary>
        [DataMember(Name = "id")]  
        public long Id {get; set;} 

        ///<summary>List of outcomeId. Each outcome is identified by a unique sequence of ids which together describe a path through the categorization tree. E.g. <br /> Factor1/Corners/3. </summary>
        [DataMember(Name = "outcomeId")]  
        public string[] OutcomeId {get; set;} 

        ///<summary>Describes the outcome. For example Home, Draw or Away. Possible range of values depends on the type of bet.</summary>
        [DataMember(Name = "betLabel")]  
        public string BetLabel {get; set;} 

        ///<summary>eventName</summary>
        [DataMember(Name = "eventName")]  
        public string EventName {get; set;} 

        ///<summary>Id of a bet object.</summary>
        [DataMember(Name = "betOfferId")]  
        public long BetOfferId {get; set;} 

        ///<summary>boType chosen for the bet.</summary>
        [DataMember(Name = "boType")]  
        public string BoType {get; set;} 

        ///<summary>Bet type.</summary>
        [DataMember(Name = "boTypeId")]  
        public int BoTypeId {get; set;} 

        ///<summary>Description of outcome, value depends on bet description, set during event validation</summary>
        [DataMember(Name = "criterion")]  
        public string Criterion {get; set;} 

        /// <summary>
        /// Event groups the outcome's event belongs to. This stays null when the member is absent
        /// from the payload.
        /// </summary>
        [DataMember(Name = "eventGroups")]  
        public HistoryEventGroup[] EventGroups {get; set;} 

        ///<summary>Id of Event object</summary>
        [DataMember(Name = "eventId")]  
        public long EventId {get; set;} 

        ///<summary>eventStartDate</summary>
        [DataMember(Name = "eventStartDate")]  
        public string EventStartDate {get; set;} 

        /// <summary>
        /// Integer line of the outcome. It defaults to 0 when the member is missing, so 0 cannot be
        /// told apart from "no line".
        /// </summary>
        [DataMember(Name = "line")]  
        public int Line {get; set;} 

        ///<summary>In-Play bet. Match/Game is Started, but Bet is still Open.</summary>
        [DataMember(Name = "live")]  
        public bool Live {get; set;} 

        ///<summary>Payed odds - received only after cash out.</summary>
        [DataMember(Name = "payoutOdds")]  
        public long PayoutOdds {get; set;} 

        ///<summary>Live odds for Stake 100,00 returned for bet creation and cashout.</summary>
        [DataMember(Name = "playedOdds")]  
        public long PlayedOdds {get; set;} 

        /// <summary>
        /// Boosted played odds, bound to the JSON member "playedOddsBoosted". The property name
        /// starts in lower case, unlike its siblings, so code reading it must use that exact
        /// casing.
        /// </summary>
        [DataMember(Name = "playedOddsBoosted")]  
        public long playedOddsBoosted {get; set;} 

        ///<summary>Odds that the bet should play with.</summary>
        [DataMember(Name = "oddsBoosted")]  
        public long OddsBoosted {get; set;} 

        ///<summary>Value Range([0:15]) Description If Bet status is “15” the failure reason.</summary>
        [DataMember(Name = "status")]  
        public int Status {get; set;} 

        ///<summary>Value Range([[FullRefund],[PartialRefund],[NotRefund],[NotValidated],[NotApproved],[AcceptGiven],[AcceptBet],[RejectMatch]]) Description VOID_REASON.</summary>
        [DataMember(Name = "voidReason")]  
        public string VoidReason {get; set;} 

        ///<summary>Value Range([[FULL],[HEAT]]) Description VOID_TYPE.</summary>
        [DataMember(Name = "voidType")]  
        public string VoidType {get; set;} 

        ///<summary>Indicates if rule 4 is applied on the even</summary>
        [DataMember(Name = "rule4Applied")]  
        public bool Rule4Applied {get; set;} 

        ///<summary>Odds that were taken off when Rule 4 was applied</summary>
        [DataMember(Name = "Rule4Odds")]  
        public long Rule4Odds {get; set;} 

        ///<summary>Extra information about the selection when it was placed, for example an image URL coming from a bet offer.</summary>
        [DataMember(Name = "extraInfo")]  
        public string ExtraInfo {get; set;} 

        ///<summary>The name of the home team.</summary>
        [DataMember(Name = "homeName")]  
        public string HomeName {get; set;} 

        ///<summary>The name of the away team.</summary>
        [DataMember(Name = "awayName")]  
        public string AwayName {get; set;} 

        ///<summary>For Anytime/First/Last goalscorer markets, this criterion is used to add player name in to bet label.</summary>
        [DataMember(Name = "scorerCriterion")]  
        public string ScorerCriterion {get; set;} 

        ///<summary>Terms specifying the ranks the selection can win in for all each way bets.</summary>
        [DataMember(Name = "eachWayTerms")]  
        public string EachWayTerms {get; set;} 

        ///<summary>Result (only filled when the event has a result already)</summary>
        [DataMember(Name = "result")]  
        public BetResult Result {get; set;} 

        ///<summary>List of participant ids (in order - used when changing selections) and names as a string to add to the bet label in some cases</summary>
        [DataMember(Name = "h2hParticipants")]  
        public string H2hParticipants {get; set;} 

        ///<summary>Information on multiple finish positions.</summary>
        [DataMember(Name = "multiPosition")]  
        public MultiPosition MultiPosition {get; set;} 

        ///<summary>Defined whether the odds are fixed or varied at time of starting price.</summary>
        [DataMember(Name = "startingPrice")]  
        public bool StartingPrice {get; set;} 

        /// <summary>
        /// True when cash-out is prohibited for this selection. A missing member deserializes as
        /// false.
        /// </summary>
        [DataMember(Name = "cashOutProhibited")]  
        public bool CashOutProhibited {get; set;} 

        /// <summary>
        /// Best-odds-guaranteed flag. A missing member deserializes as false.
        /// </summary>
        [DataMember(Name = "bestOddsGuaranteed")]  
        public bool BestOddsGuaranteed {get; set;} 
    
    }
}
