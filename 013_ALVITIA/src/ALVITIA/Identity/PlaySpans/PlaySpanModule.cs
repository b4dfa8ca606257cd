using System;
using System.Threading.Tasks;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Native.Misc;

namespace ALVITIA.Identity.PlaySpans
{
    /// <summary>
    /// Keeps the user's play span: creates one for the session, extends or verifies it on each
    /// heartbeat, and keeps the server clock the replies carry.
    /// </summary>
    public class PlaySpanModule : IPlaySpanModule
    {
        private readonly IPlaySpanApiClient _playSpanApiClient;
        private TimeSpan? _serverClockOffset;
        private TimeSpan? _siteExperienceClockOffset;

        public event EventHandler Heartbeat;
        public event EventHandler<PlaySpan> SessionPlaySpanCreated;
        public event EventHandler SessionPlaySpanCleared;

        public PlaySpanModule(IPlaySpanApiClient playSpanApiClient)
        {
            _playSpanApiClient = playSpanApiClient;
        }

        public PlaySpan Playspan { get; private set; }

        public bool HasPlayspan => Playspan != null;

        /// <summary>
        /// Set when the server refuses a play span (a play-time limit), cleared by the next one it
        /// grants.
        /// </summary>
        public bool IsPlayspanRestricted { get; private set; }

        public string LastLoginTime { get; private set; }

        public DateTime? ServerTime => _siteExperienceClockOffset.HasValue ? DateTime.UtcNow + _siteExperienceClockOffset : null;

        public DateTime? UTCServerTime => _serverClockOffset.HasValue ? DateTime.UtcNow + _serverClockOffset : null;

        /// <summary>
        /// Extends the current play span, or (when there is none or it is gone) creates one if
        /// doLogin is set; a refusal ends Restricted, no reply ends Restart.
        /// </summary>
        public async Task<GamingTaskEnum> UpdateUserSession(string context, bool doLogin = true, bool shouldShowWelcomeBackToast = true)
        {
            if (HasPlayspan && (await VerifyPlayspan(true, context)).Item2)
            {
                return GamingTaskEnum.Complete;
            }
            if (!doLogin)
            {
                return GamingTaskEnum.Restart;
            }

            var response = await _playSpanApiClient.CreatePlaySpan(context);
            if (response == null)
            {
                return GamingTaskEnum.Restart;
            }
            if (response.PlaySpan == null)
            {
                IsPlayspanRestricted = response.ErrorStatus != null;
                return IsPlayspanRestricted ? GamingTaskEnum.RestrictedPlayLimit : GamingTaskEnum.Restart;
            }

            IsPlayspanRestricted = false;
            Take(response);
            LastLoginTime = response.LastEndedPlaySpanCreateDate?.ToString("o") ?? "";
            SessionPlaySpanCreated?.Invoke(this, Playspan);
            return GamingTaskEnum.Complete;
        }

        /// <summary>
        /// The bool is true when the server still knows the play span; otherwise it is cleared.
        /// </summary>
        public async Task<(PlaySpanResponse, bool)> VerifyPlayspan(bool shouldExtend, string context)
        {
            if (!HasPlayspan)
            {
                return (null, false);
            }

            var response = shouldExtend
                ? await _playSpanApiClient.ExtendPlaySpan(Playspan.ClientKey, context, supressWebException: true)
                : await _playSpanApiClient.VerifyPlaySpan(Playspan.ClientKey, supressWebException: true);
            if (response?.PlaySpan == null)
            {
                ClearCurrentPlaySpan();
                return (response, false);
            }

            Take(response);
            Heartbeat?.Invoke(this, EventArgs.Empty);
            return (response, true);
        }

        public void ClearCurrentPlaySpan()
        {
            if (Playspan == null)
            {
                return;
            }
            Playspan = null;
            SessionPlaySpanCleared?.Invoke(this, EventArgs.Empty);
        }

        private void Take(PlaySpanResponse response)
        {
            Playspan = response.PlaySpan;
            _serverClockOffset = response.CurrentServerTime.ToUniversalTime() - DateTime.UtcNow;
            _siteExperienceClockOffset = response.SiteExperienceServerTime - DateTime.UtcNow;
        }
    }
}
