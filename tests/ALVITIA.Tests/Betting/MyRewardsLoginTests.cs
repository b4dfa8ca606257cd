using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming.Pages;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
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
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Credentials = ("demo", "Passw0rd1");
            StubPlatform.Invoke(() => BettingApp.Instance.BetSlipNavigator.OpenBetSlipMyRewardsPage());
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipMyRewardsPage));

            StubPlatform.Invoke(() => ((BetSlipMyRewardsViewModel)app.Driver.CurrentPage.BindingContext).LogInCommand.Execute(null));

            Assert.True(await HeaderTests.Eventually(() => MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
            Assert.Contains("POST /users/v3/providers/mirilor/logins", app.Backend.Received);
        }
    }
}
