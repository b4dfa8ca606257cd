using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// One pool with its prize package and pick set (LobbyApiClient.GetPoolDetails).
    /// </summary>
    [DataContract]
    public class PoolDetailsResponse : CommonResponse
    {
        #region Properties
        [DataMember(Name = "poolDetails")]
        public Pool PoolDetails { get; set; }

        [DataMember(Name = "poolPrizePackage")]
        public PoolPrizePackage PoolPrizePackage { get; set; }

        [DataMember(Name = "pickSetDisplayDetails")]
        public PickSetDisplay PickSetDisplayDetails { get; set; }

        #endregion
    }
}
