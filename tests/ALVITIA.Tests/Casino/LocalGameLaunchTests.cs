using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager;
using ALVITIA.Casino.Models.Games;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// A game launched from its package: the local game manager unpacks the game's zip and points
    /// the launch at the local game web server, which serves the packaged files and fetches the rest
    /// from the provider's remote host, with the remote address in the game's config turned to itself;
    /// the game's calls to its game server (/rgs/game) pass through it to the remote host.
    /// </summary>
    public class LocalGameLaunchTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "casino-odr-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public async Task ThePackagedGameIsServedLocallyAndItsRemoteConfigPointsAtTheLocalServer()
        {
            var server = new Uri($"http://localhost:{FreePort()}/");
            var zip = Path.Combine(_folder, "gold-rush.zip");
            Directory.CreateDirectory(_folder);
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("games/gold-rush/index.html").Open()))
                writer.Write("<html>Gold Rush</html>");
            var device = DispatchProxy.Create<IDeviceInfo, OldDevice>();
            var listener = new RequestListener(new ListenerConfiguration(server), new MediaTypeDataStore(), DispatchProxy.Create<ISwiftReverseProxy, OldDevice>(), device);
            var manager = new DKLocalGameManager(listener, new ListenerConfiguration(server));
            var game = new Game("Gold Rush") { Provider = "DK", ProviderGameId = "gold-rush", Uri = new Uri(_backend.BaseUri, "games/gold-rush/?game=gold-rush&token=t1") };

            var launch = await manager.TryLaunchLocalZipAsync(game, "Test", zip, Path.Combine(_folder, "out"), "1.0");
            using (var client = new HttpClient())
            {
                var page = await client.GetStringAsync(launch);
                var config = await client.GetStringAsync(new Uri(server, "games/gold-rush/assets/json/config.json"));
                var round = await client.PostAsync(new Uri(server, "rgs/game"), new StringContent("{\"game\":\"gold-rush\",\"token\":\"t1\",\"bet\":2}"));
                var played = await round.Content.ReadAsStringAsync();
                manager.CleanUp(Path.Combine(_folder, "out"));

                Assert.Equal(new Uri(server, "games/gold-rush/?game=gold-rush&token=t1"), launch);
                Assert.Equal("<html>Gold Rush</html>", page);
                Assert.Contains("\"gameServer\":\"" + server + "rgs/game\"", config);
                Assert.DoesNotContain(_backend.BaseUri.ToString(), config);
                Assert.Equal("{\"balance\":98,\"assetRoot\":\"" + server + "games/gold-rush/\"}", played);
                Assert.Equal(98, _backend.CasinoRgsBalances["t1"]);
                await Assert.ThrowsAnyAsync<HttpRequestException>(() => client.GetStringAsync(launch));
            }
        }

        private static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        /// <summary>The host's settings for the local game web server.</summary>
        private class ListenerConfiguration : IRequestListenerConfiguration
        {
            public ListenerConfiguration(Uri server) => LocalAssetServer = server;
            public Uri LocalAssetServer { get; }
            public IEnumerable<string> RequestBlackList => new[] { ".js", ".css", ".htm", ".html", ".xhtml" };
            public IEnumerable<string> RequestWarningList => new[] { "/" };
            public IDictionary<string, bool> DisabledMediaAssetProviders => new Dictionary<string, bool>();
        }

        /// <summary>A device on a system older than the native web server's (so the managed listener serves), and no native proxy.</summary>
        public class OldDevice : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.Name == "get_VersionString" ? "16.0" : null;
        }
    }
}
