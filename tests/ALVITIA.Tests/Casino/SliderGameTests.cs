using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Dorvitro.Games.Blackjack.Game;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The slider game as a player opens it in the gaming app the host starts: My Bets' slider games
    /// button opens the slider popup, whose Play With Cash launches the blackjack game for cash and
    /// points it at the launch host's /rgs/game, where the backend hands it to the blackjack server;
    /// the game's drawn table is played through the page driver.
    /// The blackjack game is a single instance, so this runs alone, after the parallel tests.
    /// </summary>
    [Collection("Blackjack")]
    public class SliderGameTests : IDisposable
    {
        [DllImport("libc", EntryPoint = "setenv")]
        private static extern int SetEnv(string name, string value, int overwrite);

        // No sound card here: OpenAL plays into its null device.
        static SliderGameTests() => SetEnv("ALSOFT_DRIVERS", "null", 0);

        private readonly GamingAppOnBackend _app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };

        public void Dispose()
        {
            PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            // The game host is the process's one slider game host: its games go with the app.
            StubPlatform.Invoke(() => ((Dorvitro.Games.SDK.CCGameHost)_app.Get<Dorvitro.Hosting.IGameHost>()).ClearGameCache());
            _app.Dispose();
        }

        /// <summary>
        /// A hand dealt, hit and stood from the popup: the shoe (the server's test feature) deals the
        /// player 10 and 2 against the dealer's 9 up and 8 down, and the hit a 5: 17 against 17, a push
        /// that gives the stake back; back closes the popup and shuts the game.
        /// </summary>
        [Fact]
        public void TheSliderPopupDealsABlackjackHandAgainstTheBackendAndHitAndStandPlayItOut()
        {
            _app.Driver.Start();
            PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
            ((StandInGeoLocationClient)_app.Get<IGeoLocationClient>()).Location = "US-NJ";
            _app.Driver.Tap("My Bets");
            _app.Driver.Tap("Bet not logged in button");
            // Signed in: the header shows the balance.
            Eventually(page => page.Contains("label \"$"));
            _app.Driver.Tap("SliderGamesButton");
            Eventually(page => page.Contains("Play With Cash"));
            _app.Driver.Tap("Play With Cash");
            WaitFor(BlackjackGame.Phase.InitialBet);
            var token = _app.Backend.CasinoLaunchTokens.Single().Key;
            var force = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, _app.Backend.Blackjack.HostURL + "/force") { Content = new System.Net.Http.StringContent("{\"force\":\"h10,c9,h2,d8,s5\"}") };
            force.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            new System.Net.Http.HttpClient().Send(force);

            var start = _app.Backend.Blackjack.GetBalance(token);
            // As a player waits until a button shows enabled and in its place before tapping it.
            Eventually(page => Enabled(page, "btn_Bet_25"));
            _app.Driver.Tap("btn_Bet_25");
            // Each tap waits until the table shows what the last one did and takes input again.
            Eventually(page => page.Contains("label \"$25\""));
            WaitFor(BlackjackGame.Phase.InitialBet);
            Eventually(page => Enabled(page, "btn_Deal"));
            _app.Driver.Tap("btn_Deal");
            Eventually(page => page.Contains("card_h10") && page.Contains("btn_Hit"));
            WaitFor(BlackjackGame.Phase.PlayRound);
            var dealt = _app.Backend.Blackjack.GetBalance(token);
            var table = Eventually(page => Enabled(page, "btn_Hit"));
            _app.Driver.Tap("btn_Hit");
            Eventually(page => page.Contains("card_s5"));
            WaitFor(BlackjackGame.Phase.PlayRound);
            Eventually(page => Enabled(page, "btn_Stand"));
            _app.Driver.Tap("btn_Stand");
            // The settled round shows for a second and a half of the game's time, then the table
            // is cleared: it is read as shown, without waiting for the app to go quiet.
            var played = Eventually(page => page.Contains("uiHandValue_17") && page.Contains("card_d8"), _app.Driver.ShowNow);
            var over = Eventually(page => page.Contains("btn_Rebet"));
            _app.Driver.Execute("back");
            var closed = _app.Driver.Show();

            Assert.Equal(1000f, start);
            Assert.Equal(975f, dealt);
            Assert.Contains("image \"card_h10\"", table);
            Assert.Contains("image \"card_back\"", table);
            Assert.Contains("button \"btn_Hit\"", table);
            Assert.Contains("image \"card_s5\"", played);
            Assert.Contains("button \"btn_NewBet\"", over);
            // 17 against 17: a push gives the stake back.
            Assert.Equal(1000f, _app.Backend.Blackjack.GetBalance(token));
            Assert.Contains(_app.Backend.Received, r => r == "GET /rgs/game");
            Assert.DoesNotContain("(popup)", closed);
        }

        /// <summary>
        /// The page shown (settled, unless another way to show it is given) once it fulfils the
        /// condition; fails after twenty seconds.
        /// </summary>
        private string Eventually(Func<string, bool> condition, Func<string> show = null)
        {
            show = show ?? _app.Driver.Show;
            var page = show();
            for (var clock = Stopwatch.StartNew(); !condition(page) && clock.Elapsed < TimeSpan.FromSeconds(20); page = show())
                Thread.Sleep(100);
            Assert.True(condition(page), "not shown within 20 s:\n" + page);
            return page;
        }

        /// <summary>Whether the page shows the drawn button enabled (not greyed) and at rest.</summary>
        private static bool Enabled(string page, string button)
            => page.Split('\n').Any(line => line.Trim() == "button \"" + button + "\"");

        /// <summary>Waits until the game takes the player's input in that phase.</summary>
        private static void WaitFor(BlackjackGame.Phase phase)
        {
            var clock = Stopwatch.StartNew();
            while (StubPlatform.Invoke(() => BlackjackGame.Instance?.CurrentPhase != phase || !BlackjackGame.Instance.IsInteractive))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "game stuck in " + BlackjackGame.Instance?.CurrentPhase);
                Thread.Sleep(20);
            }
            Thread.Sleep(600);
        }
    }

    /// <summary>Tests that drive the single blackjack game instance; they run alone.</summary>
    [CollectionDefinition("Blackjack", DisableParallelization = true)]
    public class BlackjackCollection { }
}
