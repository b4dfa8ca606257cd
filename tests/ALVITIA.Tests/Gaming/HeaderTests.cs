using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The app header's account controls (the balance view model every tab's header binds to).
    /// </summary>
    public class HeaderTests
    {
        /// <summary>
        /// The header's log-in button: an empty password is refused without a call and a wrong one
        /// by the server, each with its message; the right one signs in and the header shows the
        /// balance; the avatar opens the account page, whose log-out button signs out and goes back
        /// to the home page.
        /// </summary>
        [Fact]
        public async Task LoggingInFromTheHeaderShowsTheBalanceAndLoggingOutFromTheAccountPage()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var header = MainTabbedPage.AccountBalanceViewModel;
            Assert.False(header.IsLoggedIn);
            const string login = "POST /users/v3/providers/mirilor/logins";

            app.Credentials = ("demo", "");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Invalid creds alert desc")), app.Driver.Show());
            Assert.DoesNotContain(login, app.Backend.Received);
            app.Driver.Tap("Alert acknowlege button");

            app.Credentials = ("demo", "not-the-password1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Invalid creds alert desc")), app.Driver.Show());
            Assert.Contains(login, app.Backend.Received);
            Assert.False(header.IsLoggedIn);
            app.Driver.Tap("Alert acknowlege button");

            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => header.IsLoggedIn));
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());

            app.Driver.Tap("My Account");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is AccountPage));
            app.Driver.Tap("Log Out");

            Assert.True(await Eventually(() => !header.IsLoggedIn));
            Assert.True(await Eventually(() => app.Driver.CurrentPage is SportsbookHomePage));
        }

        /// <summary>
        /// The header's balance (its deposit button) opens the wallet's quick deposit with the
        /// signed-in player's stored card: an empty CVV is refused, a wrong one shows the server's
        /// error, and the right one deposits.
        /// </summary>
        [Fact]
        public async Task TheHeadersDepositButtonDepositsWithTheStoredCard()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            await SignIn(app);

            app.Driver.Tap("$5.00");

            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[DepositButton]")), app.Driver.Show());
            var dialog = app.Driver.Show();
            Assert.Contains("\"Add Funds\"", dialog);
            Assert.Contains("4242", dialog);
            Assert.Contains("GET /payments/v2/users/uk-1001/quickPaymentOptions", app.Backend.Received);

            app.Driver.Tap("DepositButton");
            await Task.Delay(300);
            Assert.DoesNotContain(app.Backend.Received, r => r.Contains("quickStoredCardPayment"));
            app.Driver.Execute("type CVVEntry 999");
            app.Driver.Tap("DepositButton");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("PMT-401")), app.Driver.Show());
            Assert.Equal(5m, app.Backend.WalletUsers["uk-1001"].Balance);

            app.Driver.Execute("type CVVEntry 123");
            app.Driver.Tap("DepositButton");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[DepositConfirmationHeader]")), app.Driver.Show());
            Assert.Equal(55m, app.Backend.WalletUsers["uk-1001"].Balance);
        }

        /// <summary>
        /// A deposit from the account page shows the new balance on that page, as in the header.
        /// </summary>
        [Fact]
        public async Task TheAccountPageShowsTheBalanceADepositLeaves()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            await SignIn(app);
            app.Driver.Tap("My Account");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is AccountPage));

            app.Driver.Tap("Deposit#1");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[DepositButton]")), app.Driver.Show());
            app.Driver.Execute("type CVVEntry 123");
            app.Driver.Tap("DepositButton");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[DepositConfirmationHeader]")), app.Driver.Show());
            app.Driver.Execute("back");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"Playable Balance\"\nlabel \"$55.00\"")), app.Driver.Show());
        }

        /// <summary>
        /// Without a stored card the deposit opens the wallet's deposit page, whose "refreshCookies"
        /// call refreshes the identity (a new JWS, still signed in) and whose "logout" call signs
        /// the player out.
        /// </summary>
        [Fact]
        public async Task TheDepositPagesRefreshCookiesCallRenewsTheJwsAndItsLogoutCallSignsThePlayerOut()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.WalletUsers["uk-1001"].CardToken = null;
            app.Driver.Start();
            await SignIn(app);

            app.Driver.Tap("$5.00");
            SecureDepositWebView DepositPage() => PopupNavigation.Instance.PopupStack.OfType<SecureDepositPopupPage>()
                .Select(page => (page.FindByName("WebViewContent") as Xamarin.Forms.ContentView)?.Content).OfType<SecureDepositWebView>().FirstOrDefault();
            Assert.True(await Eventually(() => DepositPage() != null));
            Assert.True(MainTabbedPage.AccountBalanceViewModel.IsLoggedIn);
            var cookies = app.Get<ALVITIA.Gaming.Networking.IGamingNetworkEngine>().Api.Cookies;
            var jws = cookies["jws"];

            // The deposit page's script calls the app.
            app.Driver.Execute("call refreshCookies");
            Assert.True(await Eventually(() => cookies["jws"] != jws), string.Join("\n", app.Backend.Received));
            Assert.Contains("GET /users/v1/tokens/jws", app.Backend.Received);
            Assert.True(MainTabbedPage.AccountBalanceViewModel.IsLoggedIn);

            app.Driver.Execute("call logout");
            Assert.True(await Eventually(() => !MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
        }

        /// <summary>
        /// A profile read still on its way when the player signs out is dropped: the next player to
        /// sign in keeps their own balance in the header once the earlier player's answer comes.
        /// </summary>
        [Fact]
        public async Task AProfileReadOnItsWayAtSignOutLeavesTheNextPlayersBalance()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            await SignIn(app);

            // The account page reads the profile from a slow server; the player signs out and the
            // next one signs in before that answer comes.
            app.Backend.AnswerDelay = TimeSpan.FromSeconds(8);
            var slowAnswer = DateTime.UtcNow.AddSeconds(10);
            app.Driver.Tap("My Account");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is AccountPage));
            await Task.Delay(1000);
            app.Backend.AnswerDelay = TimeSpan.Zero;
            app.Driver.Tap("Log Out");
            Assert.True(await Eventually(() => !MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
            app.Backend.IdentityUsers["ben"] = new ALVITIA.Backend.BackendServer.IdentityUser { Username = "ben", Password = "Passw0rd1",
                UserKey = "uk-1003", Email = "ben@example.test", VisitorId = "vid-1003", Phone = "+19785550103", UserId = 1003 };
            app.Credentials = ("ben", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"$0.00\"")), app.Driver.Show());

            var wait = slowAnswer - DateTime.UtcNow;
            if (wait > TimeSpan.Zero)
                await Task.Delay(wait);
            var page = app.Driver.Show();
            Assert.True(page.Contains("\"$0.00\"") && !page.Contains("\"$5.00\""), page);
        }

        private static async Task SignIn(GamingAppOnBackend app)
        {
            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());
        }

        internal static async Task<bool> Eventually(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !StubPlatform.Invoke(condition); i++)
                await Task.Delay(50);
            return StubPlatform.Invoke(condition);
        }
    }
}
