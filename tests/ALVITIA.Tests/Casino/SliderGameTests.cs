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

        [Fact]
        public void OpeningTheSliderPopupStartsTheHostedBlackjackGameAndClosingItShutsItDown()
        {
            using (var server = new BlackjackServer.Server(FreePort()))
            {
                server.StartBalance = 250f;
                server.Start();
                var balanceReports = 0;
                StubPlatform.Init();
                var locator = new DependencyLocator();
                locator.RegisterSingle(new DKWebViewFactory(DispatchProxy.Create<IConfigureBaseWebView, CasinoStartTests.HostService>()));
                NativeApp.InitializeInstance(locator, () => null);
                ProductConfigurationModule.ActiveProductConfig = ProductConfigurationModule.ActiveProductConfig ?? new ProductConfiguration();
                ProductConfigurationModule.ActiveProductConfig.GeoCodeEmbeddedResourceId ??= "US-NJ";
                var game = new Game("Blackjack") { Uri = new Uri(server.HostURL), GameLaunchConfig = new GameLaunchConfig("american-blackjack-slider", "en", "USD", null, null, "slider-token", "real") };
                var host = new SliderGameHost();

                // The page lives on the main thread, as on a device: the game view reaches the page
                // through a binding, which the platform applies there, and its frames run there.
                var (page, viewModel) = StubPlatform.Invoke(() =>
                {
                    var popup = new SliderGamePopupPage(host, DispatchProxy.Create<ISessionService, Player>(), PokerBackendEngine.Create(new Uri(server.HostURL)),
                        new CasinoSliderGamesConfig { Blackjack = new CasinoSliderGameConfig() }, null, game, _ => { }, () => balanceReports++, false);
                    popup.BindingContext = new SliderGamePopupPageViewModel(game);
                    popup.SendAppearing();
                    var sliderView = (View)popup.FindByName<ContentView>("PageContentView").Content;
                    sliderView.Layout(new Rectangle(0, 0, 750, 824));
                    return (popup, (SliderGameViewModel)sliderView.BindingContext);
                });
                var clock = Stopwatch.StartNew();
                while (StubPlatform.Invoke(() => BlackjackGame.Instance?.CurrentPhase) != BlackjackGame.Phase.InitialBet)
                {
                    Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "game stuck in " + BlackjackGame.Instance?.CurrentPhase);
                    Thread.Sleep(20);
                }

                Assert.IsType<CocosSharpView>(viewModel.GameContent);
                Assert.Equal(250f, StubPlatform.Invoke(() => BlackjackGame.Instance.ShownBalance));
                Assert.True(balanceReports > 0);

                StubPlatform.Invoke(() => page.SendDisappearing());
                Assert.Null(viewModel.GameContent);
                StubPlatform.Invoke(() => host.ClearGameCache());
            }
        }

        /// <summary>The signed-in player.</summary>
        public class Player : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => new Session { UserKey = "player-1" };
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>Tests that drive the single blackjack game instance; they run alone.</summary>
    [CollectionDefinition("Blackjack", DisableParallelization = true)]
    public class BlackjackCollection { }
}
