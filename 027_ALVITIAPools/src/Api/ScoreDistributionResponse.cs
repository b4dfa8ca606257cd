using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// How many entries hold each score in a pool, with the pool's results summary
    /// (EntryGroupApiClient.GetScoreDistribution).
    /// </summary>
    [DataContract]
    public class ScoreDistributionResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolResultsSummary")]
        public PoolResultsSummary PoolResultsSummary { get; set; }

        [DataMember(Name = "scoreDistribution")]
        public List<PoolScoreSummary> ScoreDistribution { get; set; }

        #endregion
    }
}
