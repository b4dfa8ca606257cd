using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// One entry group of the current user with its pool (EntryGroupApiClient.GetPoolEntryGroup).
    /// </summary>
    [DataContract]
    public class PoolEntryGroupResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolDetails")]
        public Pool PoolDetails { get; set; }

        [DataMember(Name = "entryGroup")]
        public EntryGroup EntryGroup { get; set; }

        #endregion
    }
}
