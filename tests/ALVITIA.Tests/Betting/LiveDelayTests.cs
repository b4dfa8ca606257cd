using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.MinimizedBetSlip;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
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
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SeedBetting();
            // The trader holds the bet ten seconds (the seeded three can be over under load before
            // the slip's processing button is seen, and the stake is taken then).
            app.Backend.WagerLiveDelays["180001-spread-0"] = 10;
            app.Driver.Start();
            Assert.True(await app.Get<IUserSessionModule>().VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            var inGame = app.Get<MainPageViewModel>().LiveInPlayPageViewModel.Value;
            inGame.RefreshCommand.Execute(null);
            await inGame.HasDataBeenLoaded.Task;
            var spread = inGame.MasterList.SelectMany(component => component).OfType<ParlayCardTopRowViewModel>().Single().FirstColumn;
            StubPlatform.Invoke(() => spread.OnClick.Execute(null));
            Assert.True(await Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == 1));
            StubPlatform.Invoke(() => ((MinimizedBetslipViewModel)app.Get<IMinimizedBetslipViewModel>()).OpenBetslip.Execute(false));
            Assert.True(await Eventually(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is BetSlipPage), app.Driver.Show());
            var input = BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Single().SlipBetViewModel.InputStake;
            StubPlatform.Invoke(() => input.SetInputText("2"));

            app.Driver.Tap("betslip-place-bet");

            Assert.True(await BettingFromTheAppTests.Placement(() => app.Driver.ShowNow().Contains("\"Place bet processing\"")), app.Driver.Show());
            Assert.Equal(85m, app.Backend.WagerBalance);
            Assert.True(await BettingFromTheAppTests.Placement(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is ReceiptPage), app.Driver.Show());
            Assert.Contains("1 of 1 bets placed", app.Driver.Show());
            Assert.Equal(83m, app.Backend.WagerBalance);
        }
    }
}
