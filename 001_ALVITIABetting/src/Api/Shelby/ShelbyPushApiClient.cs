/*
 * Points the Shelby bet-history client at the bets endpoint, asking for JSON, and sends requests
 * through the network engine's EnterpriseSafeHarborApi.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.Api.Shelby
{
    public class ShelbyPushApiClient : BaseShelbyApiClient
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public ShelbyPushApiClient(INavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, IXamarinTracker xamarinTracker) : base(navigationContext, xamarinTracker)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        protected override string RelativePath => "shelby/v1/bets/?format=json";

        /// <summary>
        /// Read from the engine each time the property is accessed, so no client instance is cached
        /// here.
        /// </summary>
        protected override IApiClient ApiClient => _gamingNetworkEngine.EnterpriseSafeHarborApi;
    }
}
