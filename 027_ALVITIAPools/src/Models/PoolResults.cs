/*
 * Wraps a pool results response: the pool's details as a Pool, the results summary, and the
 * current user's entry results, each a nested JSON object.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolResults
    {
        [DataMember(Name = "poolDetails")]
        public Pool PoolDetails { get; set; }
        [DataMember(Name = "poolResultsSummary")]
        public PoolResultsSummary PoolResultsSummary { get; set; }
        [DataMember(Name = "entryResultsForCurrentUser")]
        public EntryResultsForCurrentUser EntryResultsForCurrentUser { get; set; }
    }
}
