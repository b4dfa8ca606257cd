using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// The results of one entry (EntryGroupApiClient.GetPoolEntryResult).
    /// </summary>
    [DataContract]
    public class PoolEntryResultResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "entryResult")]
        public EntryResults EntryResult { get; set; }

        #endregion
    }
}
