/*
 * Response for importable entries: the common status fields plus a list of entry groups read from
 * "entryGroups".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class EntryGroupResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "entryGroups")]
        public IList<EntryGroup> EntryGroups { get; set; }
        #endregion
    }
}
