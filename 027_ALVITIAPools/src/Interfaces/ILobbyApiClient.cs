using System.Threading.Tasks;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Lobby and private pool endpoints (LobbyApiClient).
    /// </summary>
    public interface ILobbyApiClient
    {
        Task<PoolsResponse> GetLobbyInfo();
        Task<PoolDetailsResponse> GetPoolDetails(string poolKey);
        Task<PoolConfigurationResponse> GetPoolConfiguration();
        Task<PrivatePoolCreateResponse> CreatePrivatePool(PrivatePoolCreate createPool);
        Task<ActionResponse> JoinPrivatePool(string poolKey);
        Task<ActionResponse> UnJoinPrivatePool(string poolKey);
        Task<MyPrivatePoolsResponse> GetMyPrivatePools(bool includeEntered);
    }
}
