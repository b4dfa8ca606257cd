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
using ALVITIA.Poker;
using ALVITIA.Poker.LocalLaunch.Services;
using ALVITIA.Poker.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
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
    }
}
