using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class PrePackBetButtonTests
    {
        /// <summary>
        /// Tapping a pre-pack's bet button puts its same game parlay, with all its picks, on the
        /// app's bet slip.
        /// </summary>
        [Fact]
        public async Task ThePrePackButtonAddsItsPicksToTheBetSlipAsOneSameGameParlay()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var picks = new List<SameGameParlaySelectionModel>
            {
                new SameGameParlaySelectionModel { SelectionId = "e-101-spread-1", MarketName = "Spread", SelectionName = "BUF Bills", PrePackId = "pp-1", EventId = "e-101" },
                new SameGameParlaySelectionModel { SelectionId = "e-101-total-0", MarketName = "Total", SelectionName = "Over", PrePackId = "pp-1", EventId = "e-101" },
            };
            var prePackInfo = new SameGameParlayPrePackInfo("pp-1", PrePackOriginPage.LeaguePage);
            var toAdd = new SameGameParlayAddToBetSlipModel(picks, false, false, true, "e-101", "e-101", prePackInfo: prePackInfo);
            // The pre-pack as the feed prices it.
            var prePack = new SameGameParlayModel(toAdd, prePackInfo) { DisplayOdds = "+264", TrueOdds = 3.64m };
            var button = StubPlatform.Invoke(() => new PrePackBetButtonViewModel(new Event { EventId = "e-101", Name = "NY Jets @ BUF Bills" },
                prePack, toAdd, OddsType.AmericanOdds, BetButtonHostPage.SportPage));

            StubPlatform.Invoke(() => button.OnClick.Execute(null));
            var slip = BettingApp.Instance.BetSlipState;
            for (var i = 0; i < 100 && !slip.ReadOnlySelectedOutcomes.Any(); i++)
                await Task.Delay(50);

            var sgp = Assert.Single(slip.ReadOnlySelectedOutcomes).SGPModel;
            Assert.Equal(new[] { "e-101-spread-1", "e-101-total-0" }, sgp.Selections.Select(s => s.Id));
            Assert.Equal("pp-1", sgp.PrePackInfo.PrePackId);
        }
    }
}
