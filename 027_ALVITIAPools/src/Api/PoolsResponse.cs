using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// The lobby: the open pools and the lobby banners (LobbyApiClient.GetLobbyInfo).
    /// </summary>
    [DataContract]
    public class PoolsResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolList")]
        public List<Pool> PoolList { get; set; }

        [DataMember(Name = "banners")]
        public List<Banner> Banners { get; set; }

        #endregion
    }
}
