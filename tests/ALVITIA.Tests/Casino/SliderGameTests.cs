using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.SliderGames.ViewModels;
using CocosSharp;
using Dorvitro.Games.Blackjack.Game;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The slider game as the casino opens it: the launch parameters go to 004's view model over the
    /// casino's slider game host, which builds the embedded blackjack game; the game starts with the
    /// token once the view is visible and sized, and talks to the game server named by hostURL.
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
        public void OpeningTheSliderGameStartsTheHostedBlackjackGameAndClosingItShutsItDown()
        {
            using (var server = new BlackjackServer.Server(FreePort()))
            {
                server.StartBalance = 250f;
                server.Start();
                var balanceReports = 0;
                var launchConfig = new Dictionary<string, string>
                {
                    { "game", "american-blackjack-slider" },
                    { "language", "en" },
                    { "ccy", "USD" },
                    { "token", "slider-token" },
                    { "mode", "real" },
                    { "hostURL", server.HostURL },
                };
                var host = new SliderGameHost();
                var viewModel = new SliderGameViewModel(launchConfig, host, _ => { }, () => balanceReports++);

                viewModel.OnAppearing();
                viewModel.OnSizeAllocated(750, 824);

                var cocosView = Assert.IsType<CocosSharpView>(viewModel.GameContent);
                cocosView.Paused = true;
                new ContentView { Content = cocosView };
                var clock = Stopwatch.StartNew();
                while (BlackjackGame.Instance?.CurrentPhase != BlackjackGame.Phase.InitialBet)
                {
                    Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "game stuck in " + BlackjackGame.Instance?.CurrentPhase);
                    cocosView.GameView.Step(1f / 30f);
                }

                // The token goes to Startup only; the server knows the player by it.
                Assert.False(launchConfig.ContainsKey("token"));
                Assert.Equal(250f, BlackjackGame.Instance.ShownBalance);
                Assert.True(balanceReports > 0);

                viewModel.OnDisappearing();
                Assert.Null(viewModel.GameContent);
                host.ClearGameCache();
            }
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
