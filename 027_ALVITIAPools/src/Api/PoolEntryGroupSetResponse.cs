using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// A pool with the current user's entry groups in it (EntryGroupApiClient.GetPoolEntryGroups).
    /// </summary>
    [DataContract]
    public class PoolEntryGroupSetResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "entryGroupSet")]
        public EntryGroupSet EntryGroupSet { get; set; }

        #endregion
    }
}
