using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// Three picks of three games in the gaming app's slip offer, under their parlay, a round robin
    /// of three two-pick bets, staked for each when placed and listed on My Bets (the new offer: BettingFromTheAppTests).
    /// </summary>
    [Collection("BetSlip")]
    public class RoundRobinAndNewOfferTests
    {
        [Fact]
        public async Task ThreePicksOfferARoundRobinOfThreeTwoPickBetsShownUnderTheParlayAndStakedForEach()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.WagerBalance = 100m;
            app.Backend.LeagueEvents["88808"].Add(new BackendServer.SportsEvent { EventId = "e-103", Away = "NY Giants", Home = "WAS Commanders",
                StartDate = new DateTime(2030, 9, 9, 0, 15, 0, DateTimeKind.Utc), GameLines = { ("Moneyline", null, "+130", "-150") } });
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await ALVITIA.Tests.Gaming.HeaderTests.Eventually(() => ALVITIA.Gaming.Pages.MainTabbedPage.AccountBalanceViewModel.IsLoggedIn), app.Driver.Show());
            foreach (var (link, price, picks) in new[] { ("e-101", "+150", 1), ("e-102", "+120", 2), ("e-103", "+130", 3) })
            {
                app.Driver.Execute("open exampleapp://sb/event/" + link);
                Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"" + price + "\"")), app.Driver.Show());
                app.Driver.Tap(price);
                Assert.True(await HeaderTests.Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == picks));
            }
            app.Driver.Tap("Minimized betslip title text");
            var parlay = BettingApp.Instance.BetSlipState.BetSlipBindingContext;
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage && parlay.ParlayBet?.SlipParlayViewModel.AreRoundRobinsAvailable == true), app.Driver.Show());
            var roundRobin = Assert.Single(parlay.ParlayBet.SlipParlayViewModel.RoundRobinViewModels).GetSlipRoundRobin();
            Assert.Equal((2, "3"), (roundRobin.RoundRobinModel.ParlaySize, roundRobin.NumberOfBets));

            // Its row opens under the parlay's "Round Robin".
            app.Driver.Tap("Round Robin");
            Assert.Contains("label \"x3\"", app.Driver.Show());
            // Its stake box, under the three singles' and the parlay's.
            app.Driver.Tap("Wager#5");
            app.Driver.Tap("5");
            Assert.True(await HeaderTests.Eventually(() => roundRobin.InputStake.StakeAmount == 5m), app.Driver.Show());
            app.Driver.Tap("betslip-place-bet");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is ReceiptPage), app.Driver.Show());
            var placed = app.Backend.WagerPurchases.Values.Single()["bets"].Single();
            Assert.Equal((3, 5m, 85m), ((int)placed["numberOfBets"], (decimal)placed["stake"], app.Backend.WagerBalance));
            app.Driver.Tap("button_receipt-done");
            app.Driver.Tap("My Bets");
            // My Bets lists it as a round robin of its three bets.
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"BET ROUND ROBIN 3   +1531\"")), app.Driver.Show());
        }
    }
}
