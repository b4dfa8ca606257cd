using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.ViewModels.PPW;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino rewards (PPW) widget with the player's cards from the backend: the rollover bonus
    /// progress and the loyalty tier, refreshed in place when the cards are fetched again.
    /// </summary>
    [Collection("Blackjack")]
    public class PpwCardsTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheWidgetShowsTheRolloverProgressAndLoyaltyTierAndRefreshesThem()
        {
            FreeCreditsTests.LoadProductConfigs(_backend);
            _backend.LoyaltyTiers["player-1"] = "Gold";
            var offer = new BackendServer.CasinoRolloverOffer { Id = 7, OfferCopy = "Wager $50, get $10", Wagered = 20, Needed = 50 };
            _backend.CasinoRolloverOffers["player-1"] = new List<BackendServer.CasinoRolloverOffer> { offer };
            var ppw = CasinoStartTests.Start(_backend, new List<Page>()).Get<IPpwCoordinator>();

            var widget = await ppw.BuildPpwViewModel();
            var rollover = widget.CardViewModelsList.OfType<PpwRolloverBonusCardViewModel>().Single();
            var progress = rollover.BonusProgressPercentValue;
            offer.Wagered = 45;
            ppw.UpdateAllCardsAsync(null);
            for (var i = 0; i < 250 && rollover.BonusProgressPercentValue == progress; i++)
                await Task.Delay(20);

            Assert.Equal(2, widget.CardViewModelsList.Count);
            Assert.Equal("Wager $50, get $10", rollover.OfferCopy);
            Assert.Equal(40, progress);
            Assert.Equal(90, rollover.BonusProgressPercentValue);
            Assert.Same(rollover, widget.CardViewModelsList[0]);
            Assert.Equal("Gold", widget.CardViewModelsList.OfType<PpwDynastyRewardsCardViewModel>().Single().PpwDynastyRewardsCardModel.CurrentStatusTier);
        }
    }
}
