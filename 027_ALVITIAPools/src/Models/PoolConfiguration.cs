/*
 * Options offered when setting up a pool: the available pick sets, the prize packages and the
 * entry fee amounts, each read as a JSON-mapped list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolConfiguration
    {
        [DataMember(Name = "pickSets")]
        public List<PickSet> PickSets { get; set; }
        [DataMember(Name = "prizePackages")]
        public List<PoolPrizePackage> PrizePackages { get; set; }
        [DataMember(Name = "entryFees")]
        public List<double> EntryFees { get; set; }
    }
}
