using System.Collections.Generic;
using System.Linq;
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

        [Fact]
        public void KeptPicksReturnOnceEachOnlyWhileOpenAndFreeToPlaceAgain()
        {
            var open = Pick("p1", "Home", -3m);
            var closed = Pick("p2", "Away", 3m, isOpen: false);
            open.PlaceBetStatus = OutcomePlaceBetStatus.ProcessingPlaceBetsResponse;

            var receipt = new ReceiptPageViewModel(2, 2, new List<object>(), new List<BaseSelectedOutcomeModel> { open, closed, open }, false);

            var kept = receipt.GetPicksToAddBackToReceipt();

            Assert.Equal(new[] { "p1" }, kept.Select(pick => pick.OutcomeId));
            Assert.Equal(OutcomePlaceBetStatus.FreeToPlaceBet, open.PlaceBetStatus);
            Assert.Equal("2 of 2 bets placed", receipt.NumBetPlacedText);
        }
    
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
