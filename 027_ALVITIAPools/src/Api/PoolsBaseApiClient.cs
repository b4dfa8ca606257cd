using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// Base of the pools api clients (LobbyApiClient, EntryGroupApiClient).
    /// </summary>
    public abstract class PoolsBaseApiClient : BaseApiClient
    {
        protected PoolsBaseApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
        }
    }
}
