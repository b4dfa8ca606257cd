/*
 * Describes one cash-out quote from the cash-out push feed, mapping camelCase JSON keys onto
 * properties: a coupon and combination, its stake, potential payout, current cash-out value, and a
 * free-text status.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.CashoutPusherClient
{
    [DataContract]
    public class CashoutValueResponse
    {
        [DataMember(Name = "couponId")]
        public long CouponId { get; set; }

        [DataMember(Name = "combinationId")]
        public long CombinationId { get; set; }

        [DataMember(Name = "stake")]
        public long Stake { get; set; }

        [DataMember(Name = "potentialPayout")]
        public long PotentialPayout { get; set; }

        [DataMember(Name = "cashOutValue")]
        public long CashOutValue { get; set; }

        /// <summary>
        /// The status stays a raw string, so callers compare its text themselves.
        /// </summary>
        [DataMember(Name = "cashOutStatus")]
        public string CashOutStatus { get; set; }
    }
}
