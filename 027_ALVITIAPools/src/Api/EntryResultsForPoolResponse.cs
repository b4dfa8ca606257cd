/*
 * Response of GetEntryResultsForPool: the common status fields, the pool's results and a live
 * updates channel name, mapped by DataMember names.
 */
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class EntryResultsForPoolResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolResults")]
        public PoolResults PoolResults { get; set; }

		[DataMember(Name = "liveUpdatesChannelName")]
        public string LiveUpdatesChannelName { get; set; }
        #endregion
    }
}
