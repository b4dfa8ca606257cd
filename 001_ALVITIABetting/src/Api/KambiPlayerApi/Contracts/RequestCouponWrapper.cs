using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    /// <summary>
    /// Envelope for a coupon request. It carries the coupon and, optionally, a request to validate
    /// the coupon against the customer's rewards.
    /// </summary>
    [DataContract]
    public class RequestCouponWrapper
    {
        ///<summary>RequestCoupon data object.</summary>
        [DataMember(Name = "requestCoupon")]  
        public RequestCoupon RequestCoupon {get; set;} 

        ///<summary>If set to true, a validation of the bet will be done against the rewards that the customer has available.
        ///Callers will in this case have to specify either a rewardId of a specific reward or the rewardType that they wish to consume the bet with.If rewardType and rewardId are supplied then rewardType should be ignored,
        ///if a corresponding rewardId cannot be found then the bet will be rejected.
        ///Result is available through ValidReward property in ResponseCoupon.</summary>
        [DataMember(Name = "validRewardsRequest")]  
        public ValidRewardsRequest ValidRewardsRequest {get; set;} 
      
    }
}
