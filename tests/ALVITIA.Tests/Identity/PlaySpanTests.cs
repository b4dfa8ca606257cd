using System;
using System.Threading.Tasks;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Inf.Native.Networking;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    public class PlaySpanTests : IDisposable
    {
        private readonly IdentityFixture _app = new IdentityFixture();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task PlaySpanIsCreatedExtendedAndVerifiedForTheSignedInUser()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            var client = new PlaySpanApiClient(_app.Engine, null);

            var created = await client.CreatePlaySpan("Login");
            var key = created.PlaySpan.ClientKey;
            Assert.True(created.PlaySpan.HasSportsbookGrant);
            Assert.InRange(created.PlaySpan.TimeUntilExpirationSeconds, 1700, 1800);

            _app.Server.PlaySpanDuration = TimeSpan.FromHours(1);
            var extended = await client.ExtendPlaySpan(key, "Heartbeat");
            Assert.Equal(key, extended.PlaySpan.ClientKey);
            Assert.InRange(extended.PlaySpan.TimeUntilExpirationSeconds, 3500, 3600);

            var verified = await client.VerifyPlaySpan(key);
            Assert.Equal(key, verified.PlaySpan.ClientKey);
            Assert.True(verified.CurrentServerTime > DateTime.UtcNow.AddMinutes(-1));
        }

        [Fact]
        public async Task ExpiredPlaySpanFailsVerificationAsTheCallerAsked()
        {
            await _app.Authentication.LoginAsync("demo", "Passw0rd1");
            var client = new PlaySpanApiClient(_app.Engine, null);
            var key = (await client.CreatePlaySpan("Login")).PlaySpan.ClientKey;
            _app.Server.ExpirePlaySpan(key);

            Assert.Null(await client.VerifyPlaySpan(key, supressWebException: true));
            await Assert.ThrowsAnyAsync<Exception>(() => client.ExtendPlaySpan(key, "Heartbeat"));
        }
    }
}
