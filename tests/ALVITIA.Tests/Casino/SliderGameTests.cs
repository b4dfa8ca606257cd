using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.ViewModels.SliderGames;
using ALVITIA.Casino.Views.SliderGames;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Tests.Poker;
using ALVITIA.Casino.SliderGames.ViewModels;
using CocosSharp;
using Dorvitro.Games.Blackjack.Game;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The slider game as the casino opens it: the slider popup page turns the launched game into
    /// launch parameters for 004's view model over the casino's slider game host, which builds the
    /// embedded blackjack game; the game starts with the token once the view is visible and sized,
    /// and talks to the game server named by hostURL.
    /// The blackjack game is a single instance, so this runs alone, after the parallel tests.
    /// </summary>
    [Collection("Blackjack")]
    public class SliderGameTests
    {
        [DllImport("libc", EntryPoint = "setenv")]
        private static extern int SetEnv(string name, string value, int overwrite);

        // No sound card here: OpenAL plays into its null device.
        static SliderGameTests() => SetEnv("ALSOFT_DRIVERS", "null", 0);

        /// <summary>
        /// The slider popup over a blackjack game launched for cash on the backend: the popup
        /// points the game at the launch host's /rgs/game, where the backend hands it to the
        /// blackjack server; a hand is dealt, hit and stood, and closing the popup shuts the game.
        /// </summary>
        [Fact]
        public void TheSliderPopupDealsABlackjackHandAgainstTheBackendAndHitAndStandPlayItOut()
        {
            using var backend = new ALVITIA.Backend.BackendServer().Start();
            var balanceReports = 0;
            StubPlatform.Init();
            var locator = new DependencyLocator();
            locator.RegisterSingle(new DKWebViewFactory(DispatchProxy.Create<IConfigureBaseWebView, Player>()));
            NativeApp.InitializeInstance(locator, () => null);
            ProductConfigurationModule.ActiveProductConfig = ProductConfigurationModule.ActiveProductConfig ?? new ProductConfiguration();
            ProductConfigurationModule.ActiveProductConfig.GeoCodeEmbeddedResourceId ??= "US-NJ";
            var http = new System.Net.Http.HttpClient();
            var blackjack = backend.CasinoMenus[0].Categories[1].Games[0];
            var launch = Newtonsoft.Json.Linq.JObject.Parse(http.PostAsync(backend.BaseUri + "api/v3/gamelaunch", new System.Net.Http.StringContent("{\"gameGuid\":\"" + blackjack.Guid + "\"}")).Result.Content.ReadAsStringAsync().Result);
            var token = (string)launch["Attributes"]["token"];
            var game = new Game("Blackjack") { Uri = new Uri((string)launch["Url"]), GameLaunchConfig = new GameLaunchConfig("american-blackjack", "en", "USD", null, null, token, "real") };
            // The shoe's next cards (the server's test feature): player 10 and 2, dealer 9 up and 8 down, then a 5.
            var force = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, backend.Blackjack.HostURL + "/force") { Content = new System.Net.Http.StringContent("{\"force\":\"h10,c9,h2,d8,s5\"}") };
            force.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            http.Send(force);
            var host = new SliderGameHost();

            // The page lives on the main thread, as on a device: the game view reaches the page
            // through a binding, which the platform applies there, and its frames run there.
            var (page, viewModel) = StubPlatform.Invoke(() =>
            {
                var popup = new SliderGamePopupPage(host, DispatchProxy.Create<ISessionService, Player>(), PokerBackendEngine.Create(backend.BaseUri),
                    new CasinoSliderGamesConfig { Blackjack = new CasinoSliderGameConfig() }, null, game, _ => { }, () => balanceReports++, false);
                popup.BindingContext = new SliderGamePopupPageViewModel(game);
                popup.SendAppearing();
                var sliderView = (View)popup.FindByName<ContentView>("PageContentView").Content;
                sliderView.Layout(new Rectangle(0, 0, 750, 824));
                return (popup, (SliderGameViewModel)sliderView.BindingContext);
            });
            var gameView = ((CocosSharpView)viewModel.GameContent).GameView;
            void WaitFor(BlackjackGame.Phase phase)
            {
                var clock = Stopwatch.StartNew();
                while (StubPlatform.Invoke(() => BlackjackGame.Instance?.CurrentPhase != phase || !BlackjackGame.Instance.IsInteractive))
                {
                    Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "game stuck in " + BlackjackGame.Instance?.CurrentPhase);
                    Thread.Sleep(20);
                }
                Thread.Sleep(600);
            }
            void Tap(string name) => StubPlatform.Invoke(() =>
            {
                var button = (Dorvitro.Games.SDK.UI.UIButton)Dorvitro.Games.SDK.App.Core.Instance.UI.FindElement("btn_" + name);
                gameView.TouchDown(button.Position.X, button.Position.Y);
                gameView.TouchUp(button.Position.X, button.Position.Y);
            });

            WaitFor(BlackjackGame.Phase.InitialBet);
            var start = backend.Blackjack.GetBalance(token);
            Tap("Bet_25");
            Tap("Deal");
            WaitFor(BlackjackGame.Phase.PlayRound);
            var dealt = backend.Blackjack.GetBalance(token);
            Tap("Hit");
            Thread.Sleep(1000);
            WaitFor(BlackjackGame.Phase.PlayRound);
            Tap("Stand");
            var clock = Stopwatch.StartNew();
            while (StubPlatform.Invoke(() => BlackjackGame.Instance.CurrentPhase) != BlackjackGame.Phase.BeginNextRound && clock.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(20);

            Assert.Equal(1000f, start);
            Assert.Equal(975f, dealt);
            // 17 against 17: a push gives the stake back.
            Assert.Equal(1000f, backend.Blackjack.GetBalance(token));
            Assert.Equal(1000f, StubPlatform.Invoke(() => BlackjackGame.Instance.ShownBalance));
            Assert.True(balanceReports > 0);
            Assert.Contains(backend.Received, r => r == "GET /rgs/game");

            StubPlatform.Invoke(() => page.SendDisappearing());
            Assert.Null(viewModel.GameContent);
            StubPlatform.Invoke(() => host.ClearGameCache());
        }

        /// <summary>The signed-in player; as the platform's web view configuration it sets nothing up.</summary>
        public class Player : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.ReturnType == typeof(Session) ? new Session { UserKey = "player-1" } : null;
        }
    }

    /// <summary>Tests that drive the single blackjack game instance; they run alone.</summary>
    [CollectionDefinition("Blackjack", DisableParallelization = true)]
    public class BlackjackCollection { }
}
