/*
 * Response of GetMyPrivatePools: the common status fields plus the joined private pools, read from
 * "privatePoolJoins".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class MyPrivatePoolsResponse : CommonResponse
    {
        #region Properties

        [DataMember(Name = "privatePoolJoins")]
        public List<JoinedPrivatePool> PrivatePoolJoins { get; set; }

        #endregion
    }
}
