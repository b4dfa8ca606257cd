using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Betting;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xunit;
using WagerTeaserOption = ALVITIA.Betting.Api.Wager.Contracts.TeaserOption;

namespace ALVITIA.Tests.Betting
{
    [Collection("BetSlip")]
    public class TeaserRewardAndReceiptTests
    {
        private static BetSlipSelectedOutcomeModel Pick(string outcomeId, string label, decimal line, bool isOpen = true) =>
            new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "offer-" + outcomeId, Label = "Total Points", IsOpen = isOpen },
                new Event { EventId = "ev-" + outcomeId, Name = "Home @ Away", EventGroupId = "nfl", EventGroupName = "NFL" },
                new Outcome { ProviderOutcomeId = outcomeId, Label = label, Line = line, OddsDecimal = 1.91m, OddsAmerican = "-110" },
                null);

        [Fact]
        public void TeasersMoveEachLineByTheirPointsAndNameTheBigOnes()
        {
            // The picks' odds show in the format of the gaming app's settings.
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend();
            app.Driver.Start();
            var over = Pick("o1", "Over", 45.5m);
            var spread = Pick("s1", "Home", -3m);

            var teasers = new AvailableTeasersModel(new[]
            {
                new WagerTeaserOption { Points = 6f, TrueOdds = 1.8m, DisplayOdds = "-125" },
                new WagerTeaserOption { Points = 10f, TrueOdds = 1.5m, DisplayOdds = "-200" },
            }, new List<BaseSelectedOutcomeModel> { over, spread }, 100m).AvailableTeasers;

            var six = teasers[0];
            Assert.Equal("-6", six.TeaserPicks[0].PointsChangeLabel);
            Assert.Contains("39.5", six.TeaserPicks[0].TeasedLineLabel);
            Assert.Equal("+6", six.TeaserPicks[1].PointsChangeLabel);
            Assert.Contains("+3", six.TeaserPicks[1].TeasedLineLabel);
            Assert.True(six.TeaserPicks[0].IsForSameOutcome(over));
            Assert.False(six.TeaserPicks[0].IsForSameOutcome(spread));
            Assert.Equal("6 Point Teaser", six.Name);
            Assert.Equal("Super 10 Point Teaser", teasers[1].Name);
        }

        /// <summary>
        /// With "keep picks" on, the placed pick goes back into the slip once the receipt closes,
        /// free to be placed again.
        /// </summary>
        [Fact]
        public async Task AKeptPickGoesBackIntoTheSlipOnceTheReceiptClosesFreeToPlaceAgain()
        {
            using var app = new ALVITIA.Tests.Gaming.GamingAppOnBackend(ALVITIA.Tests.Gaming.StartLoadsTests.SavedOverrides(ALVITIA.Tests.Gaming.MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"$85.00\"")), app.Driver.Show());
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"+150\"")), app.Driver.Show());
            app.Driver.Tap("+150");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Minimized betslip title text")), app.Driver.Show());
            app.Driver.Tap("Minimized betslip title text");
            app.Driver.Tap("Wager");
            app.Driver.Tap("2");
            app.Driver.Tap("betslip-place-bet");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is ReceiptPage), app.Driver.Show());
            Assert.Empty(BettingApp.Instance.BetSlipState.SelectedOutcomes);

            app.Driver.Tap("button_keep-picks");
            app.Driver.Tap("button_receipt-done");
            Assert.True(await Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == 1), app.Driver.Show());
            var kept = BettingApp.Instance.BetSlipState.SelectedOutcomes.Single();
            Assert.Equal(("e-101-moneyline-0", OutcomePlaceBetStatus.FreeToPlaceBet), (kept.OutcomeId, kept.PlaceBetStatus));
        }

        private static Task<bool> Eventually(System.Func<bool> condition) => ALVITIA.Tests.Gaming.HeaderTests.Eventually(condition);
    
        [Fact]
        public void RewardsTellWhereTheyCanBeUsedForThePickInTheSlip()
        {
            var pick = Pick("p1", "Home", -3m);

            Assert.Equal("Not available for single bets",
                new RewardModel(new Reward { ValidFor = new[] { "COMBINATION" } }, pick).AvailabilityDescription);
            Assert.Equal("Not available for NFL",
                new RewardModel(new Reward { ValidFor = new[] { "SINGLE" }, EventGroupIds = new[] { "nba" } }, pick).AvailabilityDescription);
            Assert.Equal("Available for NFL and 2 other groups of events",
                new RewardModel(new Reward { EventGroupIds = new[] { "nfl", "nba", "nhl" } }, pick, new ValidReward()).AvailabilityDescription);
        }
    }
}
