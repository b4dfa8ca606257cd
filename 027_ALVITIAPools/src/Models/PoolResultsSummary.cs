/*
 * Summary of pool results: whether scoring has not yet started, a non-payout percentile threshold
 * as a decimal, the count of resulted pick items, and the alive entries remaining.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PoolResultsSummary
    {
        [DataMember(Name = "hasScoringNotYetStarted")]
        public bool HasScoringNotYetStarted { get; set; }
        [DataMember(Name = "nonPayoutThresholdPercentile")]
        public decimal NonPayoutThresholdPercentile { get; set; }
        [DataMember(Name = "resultedPickItemCount")]
        public int ResultedPickItemCount { get; set; }
        [DataMember(Name = "aliveEntriesRemaining")]
        public int AliveEntriesRemaining { get; set; }
    }
}
