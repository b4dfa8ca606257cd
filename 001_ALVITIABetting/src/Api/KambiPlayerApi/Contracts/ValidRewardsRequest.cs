/*
 * Request body holding the coupon rows as RewardCouponRowInfo entries under the couponRows key.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.KambiPlayerApi.Contracts
{
    [DataContract]
    public class ValidRewardsRequest
    {
        [DataMember(Name = "couponRows")]
        public RewardCouponRowInfo[] CouponRows { get; set; }
    }
}
