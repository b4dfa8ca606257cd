using System;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Native.Authentication;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// Runs on its own: a request for a new play span goes to every started app still alive.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class UserSessionTests
    {
        /// <summary>
        /// The header's log-in button runs the session module's login; a betting call's request for a
        /// new play span (after a 401) is answered with one; signing out ends the session.
        /// </summary>
        [Fact]
        public async Task SigningInStartsTheSessionWithAPlaySpanAndSigningOutEndsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var session = app.Get<IUserSessionModule>();
            var signedIn = false;
            session.UserLoggedIn = (sender, e) => signedIn = e;

            app.Credentials = ("demo", "not-the-password1");
            Assert.False(await session.AttemptLogin(app.App, "LoginButtonFlow"));
            Assert.False(await session.VerifyUserSession(app.App, "SO1"));
            Assert.False(signedIn);

            app.Credentials = ("demo", "Passw0rd1");
            Assert.True(await session.VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            Assert.True(signedIn);
            Assert.Equal(PlaySpanSessionMode.NormalSportsbook, session.PlaySpanSessionMode);
            Assert.Contains("POST /users/v1/playspans", app.Backend.Received);
            session.PlaySpanSessionMode = PlaySpanSessionMode.Uninitalized;
            await BettingPlayspanModule.CreatePlayspan(this).WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(PlaySpanSessionMode.NormalSportsbook, session.PlaySpanSessionMode);

            await app.Get<IAuthenticationModule>().LogoutAsync("Header", null, false, LogoutReasonEnum.SignOut);
            Assert.Equal(PlaySpanSessionMode.Uninitalized, session.PlaySpanSessionMode);
            Assert.False(await session.VerifyUserSession(app.App, "SO1"));
        }
    }
}
