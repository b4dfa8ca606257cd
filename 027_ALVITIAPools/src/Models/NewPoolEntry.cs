/*
 * Request body for entering a pool: the pool key, one PoolPick per answered item, and token ids
 * held as unsigned 64-bit values.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class NewPoolEntry
    {
        [DataMember(Name = "poolKey")]
        public string PoolKey { get; set; }
        [DataMember(Name = "picks")]
        public List<PoolPick> Picks { get; set; }

        [DataMember(Name = "tokenIdsToRedeem")]
        public List<ulong> TokenIdsToRedeem { get; set; }
    }
}
