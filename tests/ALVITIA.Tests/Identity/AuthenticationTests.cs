using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The gaming app's authentication module (the sign-in itself runs from the header: HeaderTests).
    /// </summary>
    public class AuthenticationTests
    {
        [Fact]
        public async Task RefreshingTheJwsKeepsTheUserSignedInWithANewToken()
        {
            using var app = new GamingAppOnBackend();
            var authentication = app.Get<IAuthenticationModule>();
            var cookies = app.Get<IGamingNetworkEngine>().Api.Cookies;
            await authentication.LoginAsync("demo", "Passw0rd1");
            var before = cookies["jws"];
            var loggedOut = false;
            authentication.LoggedOut += (s, e) => loggedOut = true;

            await Task.Delay(5);
            await authentication.RefreshIdentity(true);

            Assert.NotEqual(before, cookies["jws"]);
            Assert.True(authentication.IsLoggedIn);
            Assert.Equal("uk-1001", authentication.Identity.UserKey);
            Assert.False(loggedOut);
            Assert.Contains("GET /users/v1/tokens/jws", app.Backend.Received);
        }
    }
}
