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

            // 20.00 wagered with nothing playable: the user is asked; accepting goes to deposit,
            // which first asks a signed-out user to sign in (here cancelled).
            var toDeposit = 0;
            var result = StubPlatform.Invoke(() => helper.HandleNotEnoughFundsSportsbookAsync(2000, true, (s, e) => toDeposit++));
            Assert.Contains("Not enough money modal title", await Shown(app, "Not enough money modal accept"));
            app.Driver.Tap("Not enough money modal accept");
            Assert.Equal(NotEnoughFundsResult.Cancelled, await result);
            Assert.Equal(1, toDeposit);

            // Asking what is in the balance opens the account's balances page instead.
            result = StubPlatform.Invoke(() => helper.HandleNotEnoughFundsSportsbookAsync(2000, true, (s, e) => toDeposit++));
            await Shown(app, "Not enough money modal balance");
            app.Driver.Tap("Not enough money modal balance");
            Assert.Equal(NotEnoughFundsResult.WhatsInBalance, await result);
            await Shown(app, "GenericWebViewPage (modal)");
            var balances = (IGenericWebViewPage)app.Driver.CurrentPage;
            Assert.EndsWith("/balances", StubPlatform.Invoke(() => ((UrlWebViewSource)balances.GetWebView().Source).Url));
            Assert.Equal(1, toDeposit);
            await StubPlatform.Invoke(() => app.App.MainPage.Navigation.PopModalAsync());

            // Declining leaves the wager unplaced.
            result = StubPlatform.Invoke(() => helper.HandleNotEnoughFundsCasinoAsync(null));
            await Shown(app, "Not enough money modal decline");
            app.Driver.Tap("Not enough money modal decline");
            Assert.Equal(NotEnoughFundsResult.NotEnoughFunds, await result);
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
