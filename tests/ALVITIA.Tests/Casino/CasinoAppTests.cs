using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino as a player uses it in the gaming app the host starts (its own casino
    /// configuration, flags and services): signed in from My Bets, the casino product opened as
    /// the home page's casino link opens it, its games launched from the lobby's buttons.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoAppTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };

        public void Dispose()
        {
            PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            _app.Dispose();
        }

        /// <summary>Signs in from My Bets, lets the device locate the player (or not) and opens the casino product.</summary>
        private string AtTheLobby(bool located)
        {
            _app.Driver.Start();
            if (located)
            {
                PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
                ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            }
            _app.Driver.Tap("My Bets");
            _app.Driver.Tap("Bet not logged in button");
            StubPlatform.Invoke(() => _app.Get<IGamingNavigationContext>().OpenDeeplink("exampleapp://sb/multi_prod/casino"));
            return Eventually(page => page.Contains("[Fruit Party-play]"));
        }

        /// <summary>The page shown once it fulfils the condition, or after ten seconds.</summary>
        private string Eventually(Func<string, bool> condition)
        {
            var page = _app.Driver.Show();
            for (var i = 0; i < 100 && !condition(page); i++)
            {
                Task.Delay(100).Wait();
                page = _app.Driver.Show();
            }
            return page;
        }

        private string[] Launches(string mode) => _app.Backend.CasinoLaunchTokens.Values.Where(l => l.Mode == mode).Select(l => _app.Backend.CasinoMenus.SelectMany(m => m.Categories).SelectMany(c => c.Games).First(g => g.Guid == l.Game).Name).ToArray();

        [Fact]
        public void ALocatedPlayerPlaysACashAndAFreeCreditGameFromTheLobbyAndDepositsFromTheGame()
        {
            var lobby = AtTheLobby(located: true);
            _app.Driver.Tap("Fruit Party-play");
            var game = Eventually(page => page.Contains("== GameWebViewPage"));
            _app.Driver.Tap("GameWebPageDepositButton");
            var deposit = Eventually(page => page.Contains("[QuickDepositHeader]"));
            _app.Driver.Tap("QuickDepositClose");
            _app.Driver.Tap("GameWebViewCloseButton");
            _app.Driver.Tap("Gold Rush-play");
            Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("label \"Slots\"", lobby);
            Assert.Contains("[GameWebPageDepositButton]", game);
            Assert.Contains("label \"Add Funds\" [QuickDepositHeader]", deposit);
            Assert.Equal(new[] { "Fruit Party" }, Launches("real"));
            Assert.Equal(new[] { "Gold Rush" }, Launches("freecredit"));
        }

        [Fact]
        public void WithoutLocationCashAndFreeCreditGamesStopAtTheLocationGateAndADemoPlays()
        {
            AtTheLobby(located: false);
            _app.Driver.Tap("Fruit Party-play");
            _app.Driver.Tap("Gold Rush-play");
            var gated = _app.Driver.Show();
            _app.Driver.Tap("Fruit Party-demo");
            var demo = Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("[Fruit Party-play]", gated);
            Assert.Empty(Launches("real").Concat(Launches("freecredit")));
            Assert.Contains("[GameWebViewCloseButton]", demo);
            Assert.Equal(new[] { "Fruit Party" }, Launches("demo"));
        }

        [Fact]
        public void SearchListsTheMatchingGameOrSaysNoneMatchesAndItsInfoIconOpensTheGameInformationToPlayIt()
        {
            AtTheLobby(located: true);
            _app.Driver.Tap("LobbySearchButton");
            var none = _app.Driver.Execute("type HiddenCancelButtonSearchBar zzz");
            var match = _app.Driver.Execute("type HiddenCancelButtonSearchBar fruit");
            _app.Driver.Tap("i");
            var modal = Eventually(page => page.Contains("[GameInformationModalGameName]"));
            _app.Driver.Tap("GameInformationModalPlayButton");
            Eventually(page => page.Contains("== GameWebViewPage"));

            Assert.Contains("label \"No results for \"zzz\"\"", none);
            Assert.Contains("label \"Fruit Party\"", match);
            Assert.DoesNotContain("Gold Rush", match);
            Assert.Contains("label \"Fruit Party\" [GameInformationModalGameName]", modal);
            Assert.Equal(new[] { "Fruit Party" }, Launches("real"));
        }

        [Fact]
        public void APublishedServiceNoticeShowsAsTheLobbysBanner()
        {
            _app.Backend.CasinoNotifications.Add(new ALVITIA.Backend.BackendServer.PokerNotification { SiteExperiences = { "universal" }, Enabled = true, Mode = "warning", Message = "Slots are down for maintenance" });

            var lobby = AtTheLobby(located: false);

            Assert.Contains("Slots are down for maintenance", lobby);
        }
    }
}
