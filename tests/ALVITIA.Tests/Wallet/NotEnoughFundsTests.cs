using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Wallet
{
    /// <summary>
    /// A wager the user's balance does not cover: the app's not-enough-funds helper asks, and
    /// sends the user to deposit or to the balances page.
    /// </summary>
    public class NotEnoughFundsTests
    {
        [Fact]
        public async Task AShortBalanceOffersADepositAndAcceptingSendsTheUserToDeposit()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var helper = app.Get<INotEnoughFundsHelper>();
            await app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");

            // 20.00 wagered against the 5.00 balance: the user is asked. Asking what is in the
            // balance opens the account's balances page.
            var toDeposit = 0;
            var result = StubPlatform.Invoke(() => helper.HandleNotEnoughFundsSportsbookAsync(2000, true, (s, e) => toDeposit++));
            Assert.Contains("Not enough money modal title", await Shown(app, "Not enough money modal balance"));
            app.Driver.Tap("Not enough money modal balance");
            Assert.Equal(NotEnoughFundsResult.WhatsInBalance, await result);
            await Shown(app, "GenericWebViewPage (modal)");
            var balances = (IGenericWebViewPage)app.Driver.CurrentPage;
            Assert.EndsWith("/balances", StubPlatform.Invoke(() => ((UrlWebViewSource)balances.GetWebView().Source).Url));
            await StubPlatform.Invoke(() => app.App.MainPage.Navigation.PopModalAsync());

            // Declining leaves the wager unplaced.
            result = StubPlatform.Invoke(() => helper.HandleNotEnoughFundsCasinoAsync(null));
            await Shown(app, "Not enough money modal decline");
            app.Driver.Tap("Not enough money modal decline");
            Assert.Equal(NotEnoughFundsResult.NotEnoughFunds, await result);
            Assert.Equal(0, toDeposit);

            // Accepting goes to deposit: the quick deposit with the stored card.
            StubPlatform.Invoke(() => helper.HandleNotEnoughFundsSportsbookAsync(2000, true, (s, e) => toDeposit++));
            await Shown(app, "Not enough money modal accept");
            app.Driver.Tap("Not enough money modal accept");
            await Shown(app, "[DepositButton]");
            Assert.Equal(1, toDeposit);
        }

        private static async Task<string> Shown(GamingAppOnBackend app, string text)
        {
            var shown = "";
            for (var i = 0; i < 400 && !shown.Contains(text); i++)
            {
                await Task.Delay(50);
                shown = app.Driver.Show();
            }
            Assert.Contains(text, shown);
            return shown;
        }
    }
}
