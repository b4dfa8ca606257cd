using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using ALVITIA.Tests.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools pusher client that PoolsApp registers, on the backend replacement's push channels,
    /// and the lobby's pool card that listens to it.
    /// </summary>
    public class PoolsPusherTests : IDisposable
    {
        /// <summary>Answers every call with the default of its type; the network is up.</summary>
        public class Quiet : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_IsNetworkAvailable")
                    return true;
                return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly HttpClient _http = new HttpClient();

        public PoolsPusherTests()
        {
            StubPlatform.Init();
        }

        public void Dispose()
        {
            _http.Dispose();
            _backend.Dispose();
        }

        /// <summary>The services the host app's locator holds for the pools part, all on the given server.</summary>
        public static DependencyLocator HostLocator(Uri server)
        {
            var brand = TestBrand.Ensure();
            brand.ThirdPartyKeys["PusherAppKeyProd"] = "local-pusher-key";
            brand.ThirdPartyKeys["PusherClusterProd"] = server.ToString();
            var locator = new DependencyLocator();
            locator.RegisterSingle<IGamingNetworkEngine>(TestGamingNetworkEngine.At(server));
            locator.RegisterSingle<INavigationContext>(new NavigationContext());
            locator.RegisterSingle<IAuthenticationModule>(DispatchProxy.Create<IAuthenticationModule, Quiet>());
            locator.RegisterSingle<IXamarinTracker>(new RecordingTracker());
            locator.RegisterSingle<IServerTimeProvider>(DispatchProxy.Create<IServerTimeProvider, Quiet>());
            locator.RegisterSingle<INetworkMonitor>(DispatchProxy.Create<INetworkMonitor, Quiet>());
            return locator;
        }

        [Fact]
        public async Task LobbyUpdatesFromThePoolsChannelReachTheLobbysPoolCard()
        {
            var locator = HostLocator(_backend.BaseUri);
            PoolsApp.InitializeInstance(locator);
            var client = PoolsApp.Instance.DependencyLocator.Get<IPoolsPusherClient>();
            // The app's product config (currency of the prize texts) and the lobby pusher flag.
            ProductConfigurationModule.ProductConfigApiEndpoint = _backend.BaseUri + "productconfig/productconfigs.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            Assert.True(await ProductConfigurationModule.GetProductConfigsAsync(locator.Get<IGamingNetworkEngine>(), "pools"));
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "PoolsLobbyPusher_Enabled", State = 1 } };
            var pool = (await locator.Get<ILobbyApiClient>().GetLobbyInfo()).PoolList.Single(p => p.PoolKey == "nfl-week-1");
            var card = StubPlatform.Invoke(() => new PoolSummaryCellViewModel(null, null, locator.Get<ISportCustomizer>(), locator.Get<IPickSetRendering>(),
                PoolSummaryCellViewModel.PoolState.Lobby, pool, new Command(() => { }), null, null, null));
            try
            {
                Assert.True(await Eventually.True(() => _backend.SubscribedChannels.Contains("prod-pools-lobby")));

                var data = "[{\"poolKey\":\"pool-7\",\"entryCount\":3,\"prizePool\":9},{\"poolKey\":\"nfl-week-1\",\"entryCount\":12,\"prizePool\":250.5}]";
                var body = $"{{\"name\":\"pools-updated\",\"channel\":\"prod-pools-lobby\",\"data\":{Newtonsoft.Json.JsonConvert.SerializeObject(data)}}}";
                (await _http.PostAsync(new Uri(_backend.BaseUri, "apps/1/events"), new StringContent(body, Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();

                Assert.True(await Eventually.True(() => card.CurrentEntryCount == 12));
                Assert.Equal(250.5, card.CurrentPrizePool);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = null;
                SafeMessagingCenter.Unsubscribe<PoolsPusherClient, List<LobbyPusherMessage>>(card, DKPoolsMessagingCenterKeys.LobbyMessage.ToString());
                client.UnsubscribeToPoolsLobby();
            }
        }
    }
}
