using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.Services.Pusher;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.FreeCredits.Hub;
using ALVITIA.Casino.Views.FreeCredits.Hub;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The player's free credit games from the backend: the reward widget the module hands the
    /// gaming app's rewards list plays them with their credits, and the free credit hub page shows
    /// them until its back button leaves it. A free credit game hears its own channel while shown.
    /// </summary>
    [Collection("Blackjack")]
    public class FreeCreditsTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly List<Page> _pages = new List<Page>();

        public FreeCreditsTests() => LoadProductConfigs(_backend);

        /// <summary>What the host loads at start: the product configs, with the currency templates of the amounts.</summary>
        internal static void LoadProductConfigs(BackendServer backend)
        {
            TestBrand.Ensure();
            ProductConfigurationModule.ProductConfigApiEndpoint = backend.BaseUri + "productconfig/productconfigs.json";
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            ProductConfigurationModule.GetProductConfigsAsync(TestGamingNetworkEngine.At(backend.BaseUri), "casino").Wait();
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheRewardWidgetListsTheFreeCreditGamesAndPlaysOneWithItsCredits()
        {
            var locator = CasinoStartTests.Start(_backend, _pages);

            var widget = await locator.Get<ICasinoModule>().GetFreeCreditsRewardViewModelAsync();
            var tile = (LiveUpdatableGameViewModel)widget.ListViewModels.Last();
            tile.PlayCashGameCommand.Execute(null);
            var (_, token) = await CasinoStartTests.ShownGame(_pages);

            Assert.IsType<ActiveOffersViewCellModel>(widget.ListViewModels.First());
            Assert.Equal("Gold Rush", tile.Game.Name);
            Assert.Single(_pages);
            Assert.Equal("freecredit", _backend.CasinoLaunchTokens[token].Mode);
        }

        [Fact]
        public async Task AFreeCreditGameHearsItsOwnChannelWhileShownAndItsToolbarAddsUpItsWins()
        {
            var pusher = new CasinoLobbyTests.TestPusher();
            var locator = CasinoStartTests.Start(_backend, _pages, host => host.RegisterSingle<IPusherService>(pusher));
            var tile = (LiveUpdatableGameViewModel)(await locator.Get<ICasinoModule>().GetFreeCreditsRewardViewModelAsync()).ListViewModels.Last();

            tile.PlayCashGameCommand.Execute(null);
            var (game, token) = await CasinoStartTests.ShownGame(_pages);
            var joined = pusher.IsSubscribed("freecredits-" + token);
            pusher.Send("FreeCreditTransaction", "{\"WinAmount\":1.5}", "freecredits-" + token);
            pusher.Send("FreeCreditTransaction", "{\"WinAmount\":2.25}");
            var total = game.FreeCreditsToolbarViewModel.TotalWinningsAmount;
            game.OnBackButtonPressed();
            for (var i = 0; i < 250 && _pages.Count > 0; i++)
                await Task.Delay(20);

            Assert.True(joined);
            Assert.Equal(CurrencyFormatter.FormatTruncatedNumberMulticurrencyWrapper(1.5m, tile.Game.CurrencyCode), total);
            Assert.False(pusher.IsSubscribed("freecredits-" + token));
        }

        [Fact]
        public async Task TheFreeCreditHubPageShowsTheGamesAndItsBackButtonLeavesIt()
        {
            var locator = CasinoStartTests.Start(_backend, _pages);

            await locator.Get<IFreeCreditCoordinator>().ShowFreeCreditHubAsync();
            var hub = (FreeCreditsHubPage)Assert.Single(_pages);
            var games = ((FreeCreditHubViewModel)hub.BindingContext).ListViewModels.OfType<LiveUpdatableGameViewModel>().Select(g => g.Game.Name).ToList();
            hub.SendBackButtonPressed();

            Assert.Equal(new[] { "Gold Rush" }, games);
            Assert.Empty(_pages);
        }
    }
}
