using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Wallet
{
    /// <summary>
    /// A wager the user's balance does not cover, placed from the slip of the gaming app the host
    /// starts: the app's not-enough-funds check asks, and sends the user to deposit (a decline:
    /// BettingFromTheAppTests).
    /// </summary>
    public class NotEnoughFundsTests
    {
        [Fact]
        public async Task AShortBalanceOffersADepositAndAcceptingSendsTheUserToDeposit()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Driver.Start();
            app.Driver.Tap("Login button");
            await Shown(app, "\"$5.00\"");
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            await Shown(app, "−105");
            app.Driver.Tap("−105");
            await Shown(app, "Minimized betslip title text");
            app.Driver.Tap("Minimized betslip title text");
            await Shown(app, "betslip-place-bet");
            foreach (var key in new[] { "Wager", "2", "0" })
                app.Driver.Tap(key);

            // 20.00 wagered against the 5.00 balance: the user is asked. Accepting closes the
            // slip and goes to deposit: the quick deposit with the stored card.
            app.Driver.Tap("betslip-place-bet");
            await Shown(app, "Not enough money modal accept");
            app.Driver.Tap("Not enough money modal accept");
            await Shown(app, "[DepositButton]");
            Assert.DoesNotContain(Modals(app), page => page is BetSlipPage);
            Assert.Equal(5m, app.Backend.WagerBalance);
        }

        private static Page[] Modals(GamingAppOnBackend app) => StubPlatform.Invoke(() => app.App.MainPage.Navigation.ModalStack.ToArray());

        private static async Task Shown(GamingAppOnBackend app, string text) =>
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains(text)), app.Driver.Show());
    }
}
