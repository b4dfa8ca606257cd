using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Droid.Networking;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using Android.Webkit;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidNetworkEngineTests
    {
        /// <summary>
        /// The Android app signs in through the account platform SDK's session (a wrong password is
        /// refused), whose cookies land in the web view store (which its web pages share); the
        /// engine reads the identity from them, and a refresh the app makes replaces the JWS there.
        /// </summary>
        [Fact]
        public async Task SignInStoresTheSessionCookieInTheWebViewStoreAndSendsItBack()
        {
            Environment.SetEnvironmentVariable("ALVITIA_LOGIN", "demo:WrongPass9");
            var app = MainActivityTests.OnBackend();
            try
            {
                app.Driver.Start();
                var engine = Assert.IsType<DroidGamingNetworkEngine>(app.Get<IGamingNetworkEngine>());
                var authentication = app.Get<IAuthenticationModule>();
                // A wrong password is refused.
                app.Driver.Tap("Login button");
                Assert.True(await Gaming.HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("Invalid creds alert desc")), app.Driver.Show());
                app.Driver.Tap("Alert acknowlege button");
                Environment.SetEnvironmentVariable("ALVITIA_LOGIN", "demo:Passw0rd1");

                app.Driver.Tap("Login button");

                Assert.True(await Gaming.HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());
                Assert.True(authentication.IsLoggedIn);
                Assert.Equal("demo", authentication.Identity.Username);
                var jws = engine.Api.Cookies["jws"];
                Assert.Contains("jws=" + jws, CookieManager.Instance.GetCookie(app.Backend.BaseUri.ToString()));

                // The deposit page (no stored card) asks for the session's cookies afresh: the
                // refreshed JWS replaces the first in the store.
                app.Backend.WalletUsers["uk-1001"].CardToken = null;
                app.Driver.Tap("$5.00");
                SecureDepositWebView DepositPage() => PopupNavigation.Instance.PopupStack.OfType<SecureDepositPopupPage>()
                    .Select(page => (page.FindByName("WebViewContent") as ContentView)?.Content).OfType<SecureDepositWebView>().FirstOrDefault();
                Assert.True(await Gaming.HeaderTests.Eventually(() => DepositPage() != null), app.Driver.Show());
                StubPlatform.Invoke(() => DepositPage().InvokeAction(new JsToNativeCall { Name = "refreshCookies" }));
                Assert.True(await Gaming.HeaderTests.Eventually(() => engine.Api.Cookies["jws"] != jws));
                Assert.True(authentication.IsLoggedIn);
                Assert.Contains("jws=" + engine.Api.Cookies["jws"], CookieManager.Instance.GetCookie(app.Backend.BaseUri.ToString()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALVITIA_LOGIN", null);
                MainActivityTests.Stop(app);
            }
        }
    }
}
