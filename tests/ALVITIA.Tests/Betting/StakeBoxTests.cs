using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Tests.Gaming;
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
        public async Task AStakeTypedOnTheSlipsKeyboardShowsInTheStakeBoxWithItsPayout()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            // The Jets' moneyline: +150.
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"+150\"")), app.Driver.Show());
            app.Driver.Tap("+150");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("Minimized betslip title text")), app.Driver.Show());
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is ALVITIA.Betting.Pages.BetSlipPage), app.Driver.Show());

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
