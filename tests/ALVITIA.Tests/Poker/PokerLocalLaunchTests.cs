using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Poker;
using ALVITIA.Poker.LocalLaunch;
using ALVITIA.Poker.LocalLaunch.Services;
using ALVITIA.Poker.Services;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// Poker reads process-wide state that other tests also set (product config, feature flags,
    /// HOME), so these tests run on their own after the parallel ones.
    /// </summary>
    [CollectionDefinition("Poker", DisableParallelization = true)]
    public class PokerCollection { }

    [Collection("Poker")]
    public class PokerLocalLaunchTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly IGamingNetworkEngine _engine;
        private readonly RecordingTracker _tracker;
        private readonly string _storage = Path.Combine(Path.GetTempPath(), "poker-" + Guid.NewGuid().ToString("N")) + "/";

        public PokerLocalLaunchTests()
        {
            StubPlatform.Init();
            if (Application.Current == null)
                Application.Current = new Application();
            _engine = PokerBackendEngine.Create(_backend.BaseUri);
            var tracker = DispatchProxy.Create<IXamarinTracker, RecordingTracker>();
            _tracker = (RecordingTracker)(object)tracker;
            var locator = new DependencyLocator();
            locator.RegisterSingle<IGamingNetworkEngine>(_engine);
            locator.RegisterSingle<IPokerEventTrackingService>(new PokerEventTrackingService(tracker));
            NativeApp.InitializeInstance(locator, () => null);
            PokerApp.InitializeInstance(locator, null, null, null);
        }

        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_storage))
                Directory.Delete(_storage, true);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task LobbyServerServesThePackagedPageRedirectsProxiesAndPointsHostsAtLocalhost()
        {
            PokerRequestListenerFactoryService.LobbyPort = FreePort();
            var lobbyFolder = Path.Combine(_storage, $"web-lobby-{_engine.CurrentEnvironmentString}");
            Directory.CreateDirectory(lobbyFolder);
            File.WriteAllText(Path.Combine(lobbyFolder, "index.html"),
                $"<script>var api = \"{_backend.BaseUri.Authority}\";</script>");

            var manager = PokerRequestListenerFactoryService.GetPokerLocalLoadManager(_storage, PokerAssetType.Lobby);
            Assert.Same(manager, PokerRequestListenerFactoryService.GetPokerLocalLoadManager(_storage, PokerAssetType.Lobby));
            var launchUri = manager.StartLocalWebServer();
            try
            {
                Assert.Equal(PokerRequestListenerFactoryService.LobbyPort, launchUri.Port);
                using var http = new HttpClient();

                // "/lobby" is redirected to the root, which serves the unpacked index page with
                // the remote host rewritten to the local lobby server.
                var page = await http.GetStringAsync(new Uri(launchUri, "lobby"));
                Assert.Equal($"<script>var api = \"http://localhost:{launchUri.Port}\";</script>", page);

                // The notification file is reverse-proxied, without SSL, to the sportsbook host.
                var notifications = await http.GetStringAsync(new Uri(launchUri, "static/pkr-notification-v2.json"));
                Assert.Contains("Poker maintenance tonight", notifications);
                Assert.Contains("GET /static/pkr-notification-v2.json", _backend.Received);
            }
            finally
            {
                manager.StopLocalWebServer();
            }
            Assert.False(manager.LocalWebServerIsRunning);
        }

        /// <summary>Makes the product config's active site the one with this geo code.</summary>
        private static async Task UseSiteWithGeoCode(string geoCode)
        {
            var client = DispatchProxy.Create<IHttpClient, ProductConfigurationModuleTests.FakeJsonClient>();
            ((ProductConfigurationModuleTests.FakeJsonClient)(object)client).Payload =
                "{\"siteExperiences\": {\"US-SB\": {\"geoCodeEmbeddedResourceId\": \"" + geoCode + "\"}}}";
            var engine = DispatchProxy.Create<IGamingNetworkEngine, ProductConfigurationModuleTests.FakeEngine>();
            ((ProductConfigurationModuleTests.FakeEngine)(object)engine).Other = client;
            ProductConfigurationModule.ProductConfigApiEndpoint = "https://productconfig.example/productconfig.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-SB";
            Assert.True(await ProductConfigurationModule.GetProductConfigsAsync(engine, "Poker"));
        }

        [Fact]
        public async Task SiteExperienceConfigLoadsFromThePokerHostForTheActiveSite()
        {
            await UseSiteWithGeoCode("NJ");
            Assert.True(await PokerSiteExperienceConfigurationService.GetPokerSiteExperienceConfigsAsync("Test"));
            Assert.Equal("NJ-POK", PokerSiteExperienceConfigurationService.ActivePokerSiteExperience);
            Assert.Equal("1.0.0", PokerSiteExperienceConfigurationService.ActiveSiteExperienceConfig.MinPokerLobbyAssetVersion);
            Assert.Contains("GET /assets/site-experience-config/config.json", _backend.Received);
            Assert.Equal(true, _tracker.Events.Last().Properties["PullSuccess"]);

            await UseSiteWithGeoCode("PA");
            Assert.False(await PokerSiteExperienceConfigurationService.GetPokerSiteExperienceConfigsAsync("Test"));
            Assert.Null(PokerSiteExperienceConfigurationService.ActiveSiteExperienceConfig);
            Assert.Equal("SiteExperienceNotFound", _tracker.Events.Last().Properties["AdditionalInfo"]);
        }

        [Fact]
        public async Task MinimumVersionCheckPassesCurrentAssetsAndFailsAnOutdatedLobby()
        {
            await UseSiteWithGeoCode("NJ");
            PokerLocalAssetVersionManager.LobbyVersion = "1.0.0";
            PokerLocalAssetVersionManager.GameClientVersion = "1.2.0";
            Assert.True(await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync());

            _backend.PokerSiteConfigs["NJ-POK"].MinLobbyVersion = "1.1.0";
            Assert.False(await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync());
        }

        /// <summary>Answers property reads from a table.</summary>
        public class Answers : DispatchProxy
        {
            public Dictionary<string, object> Values = new Dictionary<string, object>();
            protected override object Invoke(MethodInfo targetMethod, object[] args) => Values[targetMethod.Name];
        }

        [Fact]
        public void CleanupDeletesPokerFoldersOfOtherAppVersionsOnly()
        {
            var home = Environment.GetEnvironmentVariable("HOME");
            Directory.CreateDirectory(Path.Combine(_storage, "Documents"));
            Environment.SetEnvironmentVariable("HOME", _storage);
            try
            {
                var documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                Assert.StartsWith(_storage, documents);
                foreach (var folder in new[] { "Poker_5.1.0", "Poker_5.0.0", "Casino_5.0.0" })
                    Directory.CreateDirectory(Path.Combine(documents, folder));
                var appInformation = DispatchProxy.Create<IAppInformation, Answers>();
                ((Answers)(object)appInformation).Values["get_AppVersion"] = "5.1.0";

                PokerLocalFileCleanupUtility.CleanupOutdatedLocalPokerFiles(appInformation);

                Assert.Equal(new[] { "Casino_5.0.0", "Poker_5.1.0" },
                    Directory.EnumerateDirectories(documents).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }

        [Fact]
        public void PokerFollowsItsFlagAndLocalLoadIsForIOSOnly()
        {
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>
            {
                new FeatureFlag { Feature = "Poker_Enabled", State = 1 },
                new FeatureFlag { Feature = "PokerLocalLoad_Enabled", State = 1 },
                new FeatureFlag { Feature = "PokerLobbyLocalLoad_Enabled", State = 1 },
            };
            try
            {
                Assert.True(PokerFeatureStatusManager.IsPokerEnabled);
                // The stand-in platform is Android.
                Assert.False(PokerFeatureStatusManager.IsLocalLoadEnabled);
                Assert.False(PokerFeatureStatusManager.IsLobbyLocalLoadEnabled);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = null;
            }
            Assert.False(PokerFeatureStatusManager.IsPokerEnabled);
        }
    }
}
