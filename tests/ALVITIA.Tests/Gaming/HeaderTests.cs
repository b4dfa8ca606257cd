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
        /// The header's log-in button signs the player in; the avatar opens the account page,
        /// whose log-out button signs out and goes back to the home page.
        /// </summary>
        [Fact]
        public async Task LoggingInFromTheHeaderAndOutFromTheAccountPage()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var header = MainTabbedPage.AccountBalanceViewModel;
            Assert.False(header.IsLoggedIn);

            app.Credentials = ("demo", "Passw0rd1");
            StubPlatform.Invoke(() => header.LogInCommand.Execute(null));
            Assert.True(await Eventually(() => header.IsLoggedIn));
            Assert.Contains("POST /users/v3/providers/mirilor/logins", app.Backend.Received);

            StubPlatform.Invoke(() => header.AccountPageCommand.Execute(null));
            Assert.True(await Eventually(() => app.Driver.CurrentPage is AccountPage));
            app.Driver.Tap("Log Out");

            Assert.True(await Eventually(() => !header.IsLoggedIn));
            Assert.True(await Eventually(() => app.Driver.CurrentPage is SportsbookHomePage));
        }

        /// <summary>
        /// The header's deposit button signs a signed-out player in, then opens the wallet's
        /// quick deposit with the player's stored card.
        /// </summary>
        [Fact]
        public async Task TheHeadersDepositButtonSignsInAndOpensTheQuickDeposit()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.WalletUsers["uk-1001"] = new ALVITIA.Backend.BackendServer.WalletUser { Balance = 5m, CardToken = "card-tok-9", CardLastDigits = "1881", Cvv = "321" };
            app.Driver.Start();
            app.Credentials = ("demo", "Passw0rd1");

            StubPlatform.Invoke(() => MainTabbedPage.AccountBalanceViewModel.AccountBalanceActionCommand.Execute(null));

            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("[DepositButton]")), app.Driver.Show());
            var dialog = app.Driver.Show();
            Assert.Contains("\"Add Funds\"", dialog);
            Assert.Contains("1881", dialog);
            Assert.Contains("GET /payments/v2/users/uk-1001/quickPaymentOptions", app.Backend.Received);
        }

        /// <summary>
        /// Without a stored card the deposit opens the wallet's deposit page, whose "logout" call
        /// signs the player out.
        /// </summary>
        [Fact]
        public async Task TheDepositPagesLogoutCallSignsThePlayerOut()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.WalletUsers["uk-1001"] = new ALVITIA.Backend.BackendServer.WalletUser { Balance = 5m };
            app.Driver.Start();
            app.Credentials = ("demo", "Passw0rd1");

            StubPlatform.Invoke(() => MainTabbedPage.AccountBalanceViewModel.AccountBalanceActionCommand.Execute(null));
            SecureDepositWebView DepositPage() => PopupNavigation.Instance.PopupStack.OfType<SecureDepositPopupPage>()
                .Select(page => (page.FindByName("WebViewContent") as Xamarin.Forms.ContentView)?.Content).OfType<SecureDepositWebView>().FirstOrDefault();
            Assert.True(await Eventually(() => DepositPage() != null));
            Assert.True(MainTabbedPage.AccountBalanceViewModel.IsLoggedIn);

            StubPlatform.Invoke(() => DepositPage().InvokeAction(new ALVITIA.Inf.WebViewIntegration.JsToNativeCall { Name = "logout" }));
            Assert.True(await Eventually(() => !MainTabbedPage.AccountBalanceViewModel.IsLoggedIn));
        }

        internal static async Task<bool> Eventually(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !StubPlatform.Invoke(condition); i++)
                await Task.Delay(50);
            return StubPlatform.Invoke(condition);
        }
    }
}
