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
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Poker;
using ALVITIA.Poker.LocalLaunch;
using ALVITIA.Poker.LocalLaunch.Services;
using ALVITIA.Poker.Services;
using ALVITIA.Tests.Gaming;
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

    /// <summary>
    /// The poker part's local launch (its local lobby server, the site experience config and the
    /// minimum asset version check, and the cleanup of other versions' files) in the gaming app the
    /// host starts: its poker part reads the app's network engine and services. The lobby's local
    /// load runs on iOS only, so these drive the services as its page does there.
    /// </summary>
    [Collection("Poker")]
    public class PokerLocalLaunchTests : IDisposable
    {
        // Each test starts it, on the site its backend serves.
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();
        private readonly string _storage = Path.Combine(Path.GetTempPath(), "poker-" + Guid.NewGuid().ToString("N")) + "/";

        public void Dispose()
        {
            _app.Dispose();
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
            _app.Driver.Start();
            PokerRequestListenerFactoryService.LobbyPort = FreePort();
            var lobbyFolder = Path.Combine(_storage, $"web-lobby-{_app.Get<IGamingNetworkEngine>().CurrentEnvironmentString}");
            Directory.CreateDirectory(lobbyFolder);
            File.WriteAllText(Path.Combine(lobbyFolder, "index.html"),
                $"<script>var api = \"{_app.Backend.BaseUri.Authority}\", pub = \"https://public-{_app.Backend.BaseUri.Authority}\";</script>");

            var manager = PokerRequestListenerFactoryService.GetPokerLocalLoadManager(_storage, PokerAssetType.Lobby);
            Assert.Same(manager, PokerRequestListenerFactoryService.GetPokerLocalLoadManager(_storage, PokerAssetType.Lobby));
            var launchUri = manager.StartLocalWebServer();
            try
            {
                Assert.Equal(PokerRequestListenerFactoryService.LobbyPort, launchUri.Port);
                using var http = new HttpClient();

                // "/lobby" is redirected to the root, which serves the unpacked index page with
                // the remote host, and its public- address, rewritten to the local lobby server.
                var page = await http.GetStringAsync(new Uri(launchUri, "lobby"));
                Assert.Equal($"<script>var api = \"http://localhost:{launchUri.Port}\", pub = \"http://localhost:{launchUri.Port}/\";</script>", page);

                // The notification file is reverse-proxied, without SSL, to the sportsbook host,
                // and each cookie the host sets with it is passed on as its own.
                _app.Backend.PokerNotificationCookies.AddRange(new[] { "session=s1; Path=/", "region=nj; Path=/" });
                var proxied = await http.GetAsync(new Uri(launchUri, "static/pkr-notification-v2.json"));
                Assert.Contains("Poker maintenance tonight", await proxied.Content.ReadAsStringAsync());
                Assert.Equal(_app.Backend.PokerNotificationCookies, proxied.Headers.GetValues("Set-Cookie"));
                Assert.Contains("GET /static/pkr-notification-v2.json", _app.Backend.Received);
            }
            finally
            {
                manager.StopLocalWebServer();
            }
            Assert.False(manager.LocalWebServerIsRunning);
        }

        /// <summary>
        /// The site experience config of the app's active site (New Jersey) comes from the poker
        /// host; the minimum version check passes current assets and fails an outdated lobby.
        /// </summary>
        [Fact]
        public async Task SiteExperienceConfigAndMinimumVersionCheckFollowTheActiveSite()
        {
            _app.Driver.Start();
            PokerLocalAssetVersionManager.LobbyVersion = "1.0.0";
            PokerLocalAssetVersionManager.GameClientVersion = "1.2.0";
            var current = await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync();
            var site = PokerSiteExperienceConfigurationService.ActivePokerSiteExperience;
            _app.Backend.PokerSiteConfigs["NJ-POK"].MinLobbyVersion = "1.1.0";
            var check = Task.Run(PokerLocalAssetVersionManager.MinAssetVersionCheckAsync);
            // The outdated lobby asks the player to update; the player answers no.
            var alert = _app.Driver.Show();
            for (var i = 0; i < 100 && !alert.Contains("(dialog)"); i++)
            {
                await Task.Delay(50);
                alert = _app.Driver.Show();
            }
            _app.Driver.Tap("NO");
            var outdated = await check;

            Assert.True(current);
            Assert.Equal("NJ-POK", site);
            Assert.Contains("GET /assets/site-experience-config/config.json", _app.Backend.Received);
            Assert.Contains("NEW VERSION AVAILABLE", alert);
            Assert.False(outdated);
        }

        /// <summary>
        /// An app started on a site with no poker site experience (Pennsylvania) has no poker config,
        /// so the minimum version check fails without asking for an update.
        /// </summary>
        [Fact]
        public async Task ASiteWithoutAPokerSiteExperienceHasNoConfig()
        {
            _app.Backend.SiteExperiences["US-NJ-SB"].GeoCode = "PA";
            _app.Driver.Start();

            Assert.False(await PokerLocalAssetVersionManager.MinAssetVersionCheckAsync());
            Assert.Equal("PA-POK", PokerSiteExperienceConfigurationService.ActivePokerSiteExperience);
            Assert.Null(PokerSiteExperienceConfigurationService.ActiveSiteExperienceConfig);
            Assert.DoesNotContain("(dialog)", _app.Driver.Show());
        }

        [Fact]
        public void CleanupDeletesPokerFoldersOfOtherAppVersionsOnly()
        {
            _app.Driver.Start();
            var home = Environment.GetEnvironmentVariable("HOME");
            Directory.CreateDirectory(Path.Combine(_storage, "Documents"));
            Environment.SetEnvironmentVariable("HOME", _storage);
            try
            {
                var documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                Assert.StartsWith(_storage, documents);
                var appInformation = _app.Get<IAppInformation>();
                var current = "Poker_" + appInformation.AppVersion;
                foreach (var folder in new[] { current, "Poker_0.0.1", "Casino_0.0.1" })
                    Directory.CreateDirectory(Path.Combine(documents, folder));

                PokerLocalFileCleanupUtility.CleanupOutdatedLocalPokerFiles(appInformation);

                Assert.Equal(new[] { "Casino_0.0.1", current },
                    Directory.EnumerateDirectories(documents).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }
    }
}
