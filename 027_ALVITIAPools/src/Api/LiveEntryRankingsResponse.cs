/*
 * Response of GetLiveEntryRankings. It adds entry rankings, a live updates channel name, the
 * pool's details and a results summary to the common status fields, each mapped from its
 * DataMember name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class LiveEntryRankingsResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "entryRankings")]
        public IList<EntryResults> EntryRankings { get; set; }

        [DataMember(Name = "liveUpdatesChannelName")]
        public string LiveUpdatesChannelName { get; set; }

        [DataMember(Name = "poolDetails")]
        public Models.Pool PoolDetails { get; set; }

        [DataMember(Name = "poolResultsSummary")]
        public PoolResultsSummary PoolResultsSummary { get; set; }
        #endregion
    }
}
