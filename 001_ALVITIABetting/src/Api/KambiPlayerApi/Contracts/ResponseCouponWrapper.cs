using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Envelope for a coupon response. The three reward arrays are filled only when reward
    /// validation was requested, and are otherwise null.
    /// </summary>
    [DataContract]
    public class ResponseCouponWrapper
    {
        ///<summary>The response object.</summary>
        [DataMember(Name = "responseCoupon")]  
        public ResponseCoupon ResponseCoupon {get; set;} 

        ///<summary>The findings of a reward validation. This is only populated when a validation is requested.</summary>
        [DataMember(Name = "validRewards")]  
        public ValidReward[] ValidRewards {get; set;} 

        ///<summary>The findings of a reward validation. This is only populated when a validation is requested.</summary>
        [DataMember(Name = "validGroupRewards")]  
        public ValidReward[] ValidGroupRewards {get; set;} 

        ///<summary>The findings of a reward validation. This is only populated when a validation is requested.</summary>
        [DataMember(Name = "implicitGroupRewards")]  
        public ValidReward[] ImplicitGroupRewards {get; set;} 

        ///<summary>Indicates if the system property reward.type.combinations.enabled is set to true. Only when that is true can multiple reward types be combined.</summary>
        [DataMember(Name = "rewardTypeCombinationsEnabled")]  
        public bool RewardTypeCombinationsEnabled {get; set;} 
      
    }
}
