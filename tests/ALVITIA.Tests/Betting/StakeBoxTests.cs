using ALVITIA.Betting;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// A stake typed on the open slip's keyboard shows in the stake box, in place of its
    /// placeholder, with its payout.
    /// </summary>
    [Collection("BetSlip")]
    public class StakeBoxTests
    {
        [Fact]
        public void AStakeTypedOnTheSlipsKeyboardShowsInTheStakeBoxWithItsPayout()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var slip = BettingApp.Instance.BetSlipState;
            StubPlatform.Invoke(() => slip.ProposeAddition(new BetSlipSelectedOutcomeModel(
                new Offer { ProviderOfferId = "m1002", Label = "Moneyline", IsOpen = true },
                new Event { EventId = "ev1002", Name = "Home @ Away", EventGroupId = "nfl" },
                new Outcome { ProviderOutcomeId = "1002", Label = "Home", OddsDecimal = 2.50m, OddsAmerican = "+150" }, null)));
            StubPlatform.Invoke(slip.TryOpenBetSlip);
            Assert.IsType<ALVITIA.Betting.Pages.BetSlipPage>(app.Driver.CurrentPage);

            Assert.Contains($"label \"{Strings.BVM_WagerLabel}\"", app.Driver.Show());
            app.Driver.Tap(Strings.Keyboard_Next);
            app.Driver.Tap("1");
            app.Driver.Tap("0");

            var shown = app.Driver.Show();
            Assert.Contains("label \"$10.00\"", shown);
            Assert.Contains("label \"$25.00\"", shown);
            Assert.DoesNotContain($"label \"{Strings.BVM_WagerLabel}\"", shown);
        }
    }
}
