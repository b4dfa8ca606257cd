using System.Threading.Tasks;
using ALVITIA.Gaming.Droid.Networking;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using Android.Webkit;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidNetworkEngineTests
    {
        /// <summary>
        /// The Android app's engine keeps the sign-in's cookies in the web view store (which its
        /// web pages share) and sends them back: the refreshed JWS replaces the first.
        /// </summary>
        [Fact]
        public async Task SignInStoresTheSessionCookieInTheWebViewStoreAndSendsItBack()
        {
            var app = MainActivityTests.OnBackend();
            try
            {
                var engine = Assert.IsType<DroidGamingNetworkEngine>(app.Get<IGamingNetworkEngine>());
                var authentication = app.Get<IAuthenticationModule>();

                await authentication.LoginAsync("demo", "Passw0rd1");
                var jws = engine.Api.Cookies["jws"];
                await Task.Delay(5);
                await authentication.RefreshIdentity(true);

                Assert.True(authentication.IsLoggedIn);
                Assert.False(string.IsNullOrEmpty(jws));
                Assert.NotEqual(jws, engine.Api.Cookies["jws"]);
                Assert.Contains("jws=" + engine.Api.Cookies["jws"], CookieManager.Instance.GetCookie(app.Backend.BaseUri.ToString()));
            }
            finally
            {
                MainActivityTests.Stop(app);
            }
        }
    }
}
