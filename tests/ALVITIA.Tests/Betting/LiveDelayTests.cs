using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xunit;
using static ALVITIA.Tests.Gaming.HeaderTests;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// An in-play bet the trader holds (the wager service answers LiveDelay): the slip's button
    /// shows it is processing, and once the delay is up the bet is taken and its receipt shown.
    /// </summary>
    [Collection("BetSlip")]
    public class LiveDelayTests
    {
        [Fact]
        public async Task AnInPlayBetHeldByTheTraderShowsTheSlipProcessingThenItsReceipt()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            // The trader holds the bet ten seconds (the seeded three can be over under load before
            // the slip's processing button is seen, and the stake is taken then).
            app.Backend.WagerLiveDelays["180001-spread-0"] = 10;
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"$85.00\"")), app.Driver.Show());
            // The In-Game game's first team's spread (the first of its −110s).
            app.Driver.Tap("In-Game");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"−110\"")), app.Driver.Show());
            app.Driver.Tap("−110");
            Assert.True(await Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == 1));
            Assert.Equal("180001-spread-0", BettingApp.Instance.BetSlipState.SelectedOutcomes.Single().OutcomeId);
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await Eventually(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is BetSlipPage), app.Driver.Show());
            app.Driver.Tap("Wager");
            app.Driver.Tap("2");
            // 2 at 1.909...: the slip pays as the bet is placed, rounded to cents (not cut to $3.81).
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"$3.82\"")), app.Driver.Show());

            app.Driver.Tap("betslip-place-bet");

            Assert.True(await BettingFromTheAppTests.Placement(() => app.Driver.ShowNow().Contains("\"Place bet processing\"")), app.Driver.Show());
            Assert.Equal(85m, app.Backend.WagerBalance);
            Assert.True(await BettingFromTheAppTests.Placement(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is ReceiptPage), app.Driver.Show());
            Assert.Contains("1 of 1 bets placed", app.Driver.Show());
            Assert.Contains("label \"$3.82\"", app.Driver.Show());
            Assert.Equal(83m, app.Backend.WagerBalance);
        }
    }
}
