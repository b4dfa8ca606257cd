using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// One coupon row as seen by reward matching: the event, its group path, whether it is live,
    /// the odds, the start time, and the bet offer. EventStartTime is a long timestamp, while the
    /// history contracts hold dates as strings.
    /// </summary>
    [DataContract]
    public class RewardCouponRowInfo
    {
        ///<summary>Event being wagered on</summary>
        [DataMember(Name = "eventId")]  
        public long EventId {get; set;} 

        ///<summary>Id of all groups to which event belongs</summary>
        [DataMember(Name = "eventGroupIdPath")]  
        public long[] EventGroupIdPath {get; set;} 

        ///<summary>Whether a coupon row is a live coupon or not</summary>
        [DataMember(Name = "live")]  
        public bool Live {get; set;} 

        ///<summary>The Odds offerred for the outcome(s) being wagered on</summary>
        [DataMember(Name = "odds")]  
        public long Odds {get; set;} 

        ///<summary>Event start date</summary>
        [DataMember(Name = "eventStartTime")]  
        public long EventStartTime {get; set;} 

        ///<summary>Bet Offer being wagered on.</summary>
        [DataMember(Name = "criterionId")]  
        public long CriterionId {get; set;} 

        ///<summary>Outcome being wagered on.</summary>
        [DataMember(Name = "outcomeId")]  
        public string OutcomeId {get; set;} 
    
    }
}
