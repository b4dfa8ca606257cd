/*
 * One payout tier: a description, a rank range running from RankFrom to RankTo, and the tier's
 * payout items.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class Position
    {
        [DataMember(Name = "positionDescription")]
        public string PositionDescription { get; set; }
        /// <summary>
        /// Nothing here checks that RankFrom is not greater than RankTo.
        /// </summary>
        [DataMember(Name = "rankFrom")]
        public int RankFrom { get; set; }
        [DataMember(Name = "rankTo")]
        public int RankTo { get; set; }
        [DataMember(Name = "positionPayoutItems")]
        public IList<PositionPayoutItem> PositionPayoutItems { get; set; }
    }
}
