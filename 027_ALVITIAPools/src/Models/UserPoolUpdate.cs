/*
 * Data contract for a per-pool update for the user, identified by PoolKey, carrying winnings,
 * alive entry count, a percentile threshold and the updated entry groups.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class UserPoolUpdate
    {
        [DataMember(Name = "poolKey")]
        public string PoolKey { get; set; }
        [DataMember(Name = "winnings")]
        public double Winnings { get; set; }
        [DataMember(Name = "hasScoringNotYetStarted")]
        public bool HasScoringNotYetStarted { get; set; }
        [DataMember(Name = "aliveEntriesRemaining")]
        public int AliveEntriesRemaining { get; set; }
        [DataMember(Name = "nonPayoutThresholdPercentile")]
        public decimal NonPayoutThresholdPercentile { get; set; }
        /// <summary>
        /// Left null when the payload omits entryGroupUpdates, so check before iterating.
        /// </summary>
        [DataMember(Name = "entryGroupUpdates")]
        public List<EntryGroupUpdate> EntryGroupUpdates { get; set; }
    }
}
