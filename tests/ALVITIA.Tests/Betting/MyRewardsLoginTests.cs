using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.Pages;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// The bet slip's My Rewards page, opened signed out: its Log In button signs the player in.
    /// </summary>
    [Collection("BetSlip")]
    public class MyRewardsLoginTests
    {
        [Fact]
        public async Task LogInOnMyRewardsSignsThePlayerIn()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"−105\"")), app.Driver.Show());
            app.Driver.Tap("−105");
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage), app.Driver.Show());
            app.Driver.Tap("betslip-my-rewards");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipMyRewardsPage), app.Driver.Show());
            app.Credentials = ("demo", "Passw0rd1");

            app.Driver.Tap("Log In");

            Assert.True(await HeaderTests.Eventually(() => MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
            Assert.Contains("POST /users/v3/providers/mirilor/logins", app.Backend.Received);
        }
    }
}
