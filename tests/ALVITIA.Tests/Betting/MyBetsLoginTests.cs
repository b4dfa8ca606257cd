using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// The My Bets tab, opened signed out: its log-in button signs the player in.
    /// </summary>
    public class MyBetsLoginTests
    {
        [Fact]
        public async Task LogInOnTheMyBetsTabSignsThePlayerIn()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("My Bets");

            app.Driver.Tap("Bet not logged in button");

            Assert.True(await HeaderTests.Eventually(() => MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
            Assert.Contains("POST /users/v3/providers/mirilor/logins", app.Backend.Received);
        }
    }
}
