using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Casino.ViewModels.PPW;
using ALVITIA.Casino.Views.PPW;
using ALVITIA.Casino.Xit.Views;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The lobby V2 sections of the lobby the casino module gives: the player's casino rewards
    /// (PPW) cards over the list, and in its footer the games carousel of the suggested games menu.
    /// </summary>
    [Collection("Blackjack")]
    public class LobbyV2Tests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheLobbyShowsThePlayersPpwCardsAndTheSuggestedGamesCarousel()
        {
            FreeCreditsTests.LoadProductConfigs(_backend);
            _backend.LoyaltyTiers["player-1"] = "Gold";
            var locator = CasinoStartTests.Start(_backend, new List<Page>(),
                host => host.RegisterSingle<ICasinoConfiguration>(DispatchProxy.Create<ICasinoConfiguration, SuggestingLiveDealer>()));

            var view = await locator.Get<ICasinoModule>().GetLobbyContentViewAsync();
            var lobby = (LobbyViewModel)view.BindingContext;
            var carousel = (GameCarouselViewModel)Assert.Single(lobby.FooterItems);
            for (var i = 0; i < 250 && !carousel.Games.Any(); i++)
                await Task.Delay(20);
            var content = ((StackLayout)view.Content).Children;

            Assert.Equal("Gold", lobby.Ppw.CardViewModelsList.OfType<PpwDynastyRewardsCardViewModel>().Single().PpwDynastyRewardsCardModel.CurrentStatusTier);
            Assert.Same(lobby.Ppw, content.OfType<PpwView>().Single(v => v.IsVisible).BindingContext);
            Assert.Equal("Live Blackjack", carousel.Title);
            Assert.Equal(new[] { "Blackjack", "Live Roulette" }, carousel.Games.Select(g => g.Name));
            Assert.Same(carousel, content.OfType<StackLayout>().Last().Children.OfType<NativeGameCarousel>().Single().BindingContext);
        }

        /// <summary>The signed-in player's casino settings, with the live dealer menu as the suggested games.</summary>
        public class SuggestingLiveDealer : CasinoStartTests.SignedInPlayer
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_LobbyMenuId" ? new LobbyMenuId(null, null, 2) : base.Invoke(targetMethod, args);
        }
    }
}
