using System;
using System.Threading.Tasks;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Inf.Native;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    public class AuthenticationTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task LoginWithUsernameAndPasswordSignsInAndLogoutSignsOut()
        {
            var events = "";
            _app.Authentication.LoggedIn += (s, e) => events += "in;";
            _app.Authentication.LoggedOut += (s, e) => events += "out;";

            var result = await _app.Authentication.LoginAsync("demo", "Passw0rd1");

            Assert.Null(result.Exception);
            Assert.True(_app.Authentication.IsLoggedIn);
            Assert.Equal("uk-1001", _app.Authentication.Identity.UserKey);
            Assert.Equal("demo", _app.Authentication.Identity.Username);

            await _app.Authentication.LogoutAsync("test", null, false, LogoutReasonEnum.SignOut);

            Assert.False(_app.Authentication.IsLoggedIn);
            Assert.Equal("in;out;", events);
            await _app.Authentication.RefreshIdentity(true);
            Assert.False(_app.Authentication.IsLoggedIn);
        }

        [Fact]
        public async Task WrongPasswordGivesTheServerErrorAndEmptyFieldsAreRefusedWithoutACall()
        {
            var wrong = await _app.Authentication.LoginAsync("demo", "nope12345");
            Assert.Equal("InvalidCredentials", wrong.Response.ErrorStatus.Code);
            Assert.False(_app.Authentication.IsLoggedIn);

            var calls = _app.Server.Received.Count;
            var empty = await _app.Authentication.LoginAsync("demo", "");
            Assert.IsType<ArgumentException>(empty.Exception);
            Assert.Null(empty.Response);
            Assert.Equal(calls, _app.Server.Received.Count);
        }

        [Fact]
        public async Task RefreshingTheJwsKeepsTheUserSignedInWithANewToken()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            var before = _app.Engine.Api.Cookies["jws"];
            var loggedOut = false;
            _app.Authentication.LoggedOut += (s, e) => loggedOut = true;

            await Task.Delay(5);
            await _app.Authentication.RefreshIdentity(true);

            Assert.NotEqual(before, _app.Engine.Api.Cookies["jws"]);
            Assert.True(_app.Authentication.IsLoggedIn);
            Assert.Equal("uk-1001", _app.Authentication.Identity.UserKey);
            Assert.False(loggedOut);
            Assert.Contains("GET /users/v1/tokens/jws", _app.Server.Received);
        }
    
        [Fact]
        public async Task LoginFlowResolvesWithTheIdentityOnlyWhenTheSignInSucceeds()
        {
            var password = "nope12345";
            var sdk = new StandInAccountPlatformSDK(async () =>
            {
                var result = await _app.Authentication.LoginAsync("demo", password);
                return result.Response != null && result.Response.ErrorStatus == null;
            });
            StandardLoginFlow Flow() => new StandardLoginFlow(new NavigationContext(), null, _app.Authentication, sdk, new LoginKPIEventTracker());

            Assert.Null(await Flow().StartAsync());

            password = "Passw0rd1";
            var identity = await Flow().StartAsync();
            Assert.Equal("uk-1001", identity.UserKey);
        }
    }
}
