/*
 * Serialized pair of a pool's details and the entry results summary for that pool.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class LiveEntriesSummary
    {
        [DataMember (Name = "poolDetails")]
        public Pool PoolDetails { get; set; }

        [DataMember (Name = "entryResultsSummary")]
        public EntryResultsSummary EntryResultsSummary { get; set; } 
    }
}
