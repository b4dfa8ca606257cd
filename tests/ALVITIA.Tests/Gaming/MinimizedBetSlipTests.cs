using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels.MinimizedBetSlip;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// A lone pick opens the slip, which closed leaves the minimized bet slip (hidden before) with it; picks added from two event pages raise it
    /// with the parlay's odds; it shows on the home and league pages too, and a tap on it opens the slip.
    /// </summary>
    [Collection("BetSlip")]
    public class MinimizedBetSlipTests
    {
        /// <summary>
        /// The experiment group in which a lone pick raises the bar too; elsewhere quick bet takes a
        /// lone pick: the slip opens on it and the bar stays hidden.
        /// </summary>
        internal const string LonePickRaisesTheBar = "SBSmartBetslipQuickBetExperimentMinimizedBetslipGroup_Enabled";

        [Fact]
        public async Task TwoPicksRaiseTheBarWithTheParlayOddsAndATapOnItOpensTheSlip()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            // Before any pick the bar rests transparent on the home page: nothing of it shows.
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is HomePage), app.Driver.Show());
            Assert.DoesNotContain("Minimized betslip title text", app.Driver.Show());
            var bar = (MinimizedBetslipViewModel)app.Get<IMinimizedBetslipViewModel>();
            foreach (var (link, price, picks) in new[] { ("e-101", "−105", 1), ("e-102", "−140", 2) })
            {
                app.Driver.Execute("open exampleapp://sb/event/" + link);
                Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"" + price + "\"")), app.Driver.Show());
                app.Driver.Tap(price);
                Assert.True(await HeaderTests.Eventually(() => BettingApp.Instance.BetSlipState.SelectedOutcomes.Count == picks));
                if (picks == 1)
                {
                    // Quick bet is on (no setting stored): the lone pick opens the slip on it, not the bar; closed, the slip leaves the bar with the pick.
                    Assert.True(await HeaderTests.Eventually(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is BetSlipPage && app.Driver.ShowNow().Contains("label \"Over 44.5\"")), app.Driver.Show());
                    Assert.False(bar.IsVisible);
                    app.Driver.Execute("back");
                    Assert.True(await HeaderTests.Eventually(() => bar.IsVisible && app.Driver.ShowNow().Contains("label \"Minimized betslip odds title -105\"")), app.Driver.Show());
                }
            }
            // -105 and -140: 1.952 x 1.714.
            Assert.True(await HeaderTests.Eventually(() => bar.IsVisible && bar.OddsString == "+235"), bar.OddsString);
            Assert.EndsWith(" +235", bar.DescriptionText);
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"$10 pays $33.")), app.Driver.Show());

            // Back on the home page, then on the NFL league page, the bar shows.
            app.Driver.Execute("back");
            app.Driver.Execute("back");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is HomePage && app.Driver.ShowNow().Contains("label \"$10 pays $33.")), app.Driver.Show());
            app.Driver.Tap("NFL");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is LeaguePage && app.Driver.ShowNow().Contains("label \"$10 pays $33.")), app.Driver.Show());

            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.App.MainPage.Navigation.ModalStack.LastOrDefault() is BetSlipPage), app.Driver.Show());
        }
    }
}
