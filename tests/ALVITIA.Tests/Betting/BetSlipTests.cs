using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    [Collection("BetSlip")]
    public class BetSlipTests
    {
        /// <summary>Rules of a stake's limits, with the odds and limits given.</summary>
        [Fact]
        public void StakeOutsideTheLimitsIsFlaggedAndTheLimitCanBeTaken()
        {
            StubPlatform.Init();
            var stake = new InputStakeViewModel(() => { });
            new SlipOddsViewModel(stake).UpdateEnterpriseOdds("+150", 2.50m);
            stake.MinStake = 1m;
            stake.MaxStake = 50m;

            stake.SetInputText("80");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(75m, stake.BetSlipPayoutInfoViewModel.RegularToPayAmount);

            stake.SetExistingMaxStakeAsInput();
            Assert.False(stake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded);
            Assert.Equal(50m, stake.StakeAmount);

            stake.SetInputText("0.5");
            Assert.True(stake.BetSlipPayoutInfoViewModel.IsMinWagerLimitExceeded);
        }

        /// <summary>
        /// A boosted pick's odds on the slip show the boosted price beside the regular one struck
        /// through, in place of the plain odds, and how much the boost raises the winnings.
        /// </summary>
        [Fact]
        public async Task ABoostedPickShowsItsBoostedPriceBesideTheRegularOneAndItsBoost()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            // The Jets' moneyline (+150) is boosted from +130.
            app.Backend.LeagueEvents["88808"][0].Unboosted["e-101-moneyline-0"] = "+130";
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+150\"")), app.Driver.Show());
            app.Driver.Tap("+150");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("Minimized betslip title text")), app.Driver.Show());
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is ALVITIA.Betting.Pages.BetSlipPage), app.Driver.Show());

            var odds = ALVITIA.Betting.BettingApp.Instance.BetSlipState.BetSlipBindingContext.SingleBets.Single().SlipBetViewModel.SlipOdds;
            var view = StubPlatform.Invoke(() => All(app.Driver.CurrentPage).OfType<SlipOddsView>().Single(v => v.BindingContext == odds));
            var normal = StubPlatform.Invoke(() => view.FindByName<Label>("NormalOddsLabel"));
            var unboosted = StubPlatform.Invoke(() => view.FindByName<Label>("UnboostedOddsLabel"));
            Assert.True(await HeaderTests.Eventually(() => StubPlatform.Invoke(() => ((VisualElement)unboosted.Parent.Parent).IsVisible)), app.Driver.Show());
            Assert.Equal(("+150", "+130"), StubPlatform.Invoke(() => (normal.Text, unboosted.Text)));
            Assert.Equal(15, ((SlipOddsViewModel)odds).BetBoostPercentage);
            var bar = (ALVITIA.Gaming.ViewModels.MinimizedBetSlip.MinimizedBetslipViewModel)app.Get<ALVITIA.Gaming.Interfaces.IMinimizedBetslipViewModel>();
            Assert.True(await HeaderTests.Eventually(() => bar.BoostPercentageLabel == "+15% BOOST"), bar.BoostPercentageLabel);
        }

        internal static IEnumerable<Element> All(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(All));
    }
}
