/*
 * Describes a prize package: its id, description, ranking type, number of places paid, and a list
 * of Position entries that give rank ranges and payouts.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolPrizePackage
    {
        [DataMember(Name = "prizePackageId")]
        public int PrizePackageId { get; set; }
        [DataMember(Name = "description")]
        public string Description { get; set; }
        [DataMember(Name = "rankingTypeId")]
        public int RankingTypeId { get; set; }
        [DataMember(Name = "rankingTypeName")]
        public string RankingTypeName { get; set; }
        [DataMember(Name = "totalPlacesPaid")]
        public int TotalPlacesPaid { get; set; }
        /// <summary>
        /// IsPercentagePayout is nullable, so null means the key was not sent, which is separate
        /// from false.
        /// </summary>
        [DataMember(Name = "isPercentagePayout")]
        public bool? IsPercentagePayout { get; set; }
        [DataMember(Name = "positions")]
        public IList<Position> Positions { get; set; }
    }
}
