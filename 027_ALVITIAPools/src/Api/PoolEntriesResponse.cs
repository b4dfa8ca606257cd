using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// The current user's entries: upcoming entry groups and unentered private pool joins, or live and
    /// final results with the push channel of the live updates.
    /// </summary>
    [DataContract]
    public class PoolEntriesResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "upcomingPoolEntries")]
        public List<EntryGroupSet> UpcomingPoolEntries { get; set; }

        [DataMember(Name = "unenteredPrivatePoolJoins")]
        public List<EntryGroupSet> UnenteredPrivatePoolJoins { get; set; }

        [DataMember(Name = "poolResults")]
        public List<PoolResults> PoolResults { get; set; }

        [DataMember(Name = "liveUpdatesChannelName")]
        public string LiveUpdatesChannelName { get; set; }

        #endregion
    }
}
