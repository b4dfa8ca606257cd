using System;
using System.Threading.Tasks;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Gaming;
using ALVITIA.Native.Misc;
using Xunit;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The gaming app's play span module (signed in directly, so no session has started yet).
    /// </summary>
    public class PlaySpanTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();
        private readonly IPlaySpanModule _module;

        public PlaySpanTests()
        {
            _module = _app.Get<IPlaySpanModule>();
        }

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task PlaySpanIsCreatedExtendedAndVerifiedForTheSignedInUser()
        {
            await _app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            PlaySpan created = null;
            var heartbeats = 0;
            _module.SessionPlaySpanCreated += (s, span) => created = span;
            _module.Heartbeat += (s, e) => heartbeats++;

            Assert.Equal(GamingTaskEnum.Complete, await _module.UpdateUserSession("Login"));
            Assert.Same(created, _module.Playspan);
            Assert.InRange(created.TimeUntilExpirationSeconds, 1700, 1800);
            Assert.InRange(_module.UTCServerTime.Value, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));

            _app.Backend.PlaySpanDuration = TimeSpan.FromHours(1);
            var (extended, extendedOk) = await _module.VerifyPlayspan(true, "Heartbeat");
            Assert.True(extendedOk);
            Assert.Equal(created.ClientKey, extended.PlaySpan.ClientKey);
            Assert.InRange(_module.Playspan.TimeUntilExpirationSeconds, 3500, 3600);

            var (_, verifiedOk) = await _module.VerifyPlayspan(false, "Resume");
            Assert.True(verifiedOk);
            Assert.Equal(2, heartbeats);
        }

        [Fact]
        public async Task LostPlaySpanIsClearedAndRecreatedAndAPlayLimitRestricts()
        {
            await _app.Get<IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            await _module.UpdateUserSession("Login");
            var first = _module.Playspan.ClientKey;
            var cleared = false;
            _module.SessionPlaySpanCleared += (s, e) => cleared = true;

            _app.Backend.ExpirePlaySpan(first);
            Assert.False((await _module.VerifyPlayspan(false, "Resume")).Item2);
            Assert.True(cleared);
            Assert.False(_module.HasPlayspan);
            Assert.Equal(GamingTaskEnum.Restart, await _module.UpdateUserSession("Resume", doLogin: false));

            Assert.Equal(GamingTaskEnum.Complete, await _module.UpdateUserSession("Resume"));
            Assert.NotEqual(first, _module.Playspan.ClientKey);

            _module.ClearCurrentPlaySpan();
            _app.Backend.PlayLimitReachedUsers.Add("demo");
            Assert.Equal(GamingTaskEnum.RestrictedPlayLimit, await _module.UpdateUserSession("Login"));
            Assert.True(_module.IsPlayspanRestricted);
        }
    }
}
