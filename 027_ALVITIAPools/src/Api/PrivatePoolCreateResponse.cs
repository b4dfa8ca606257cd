using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// The key of a new private pool and the message to show (LobbyApiClient.CreatePrivatePool).
    /// </summary>
    [DataContract]
    public class PrivatePoolCreateResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolKey")]
        public string PoolKey { get; set; }

        [DataMember(Name = "successMessage")]
        public string SuccessMessage { get; set; }

        #endregion
    }
}
