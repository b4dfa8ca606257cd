/*
 * A payout entry within a position: the payout percent kept as text, plus a description.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PositionPayoutItem
    {
        [DataMember(Name = "payoutPercent")]
        public string PayoutPercent { get; set; }
        [DataMember(Name = "payoutDescription")]
        public string PayoutDescription { get; set; }
    }
}
