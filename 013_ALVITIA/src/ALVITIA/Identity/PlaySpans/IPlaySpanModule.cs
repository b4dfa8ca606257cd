/*
 * Contract for the session-level play span service. It exposes the current span and its
 * restriction state, and adds server time on top of IServerTimeProvider. It raises events for
 * heartbeat, span creation and clearing. UpdateUserSession yields a GamingTaskEnum, and
 * VerifyPlayspan can request an extension.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Identity.PlaySpans
{
    public interface IPlaySpanModule : IServerTimeProvider
    {
        PlaySpan Playspan { get; }
        Task<GamingTaskEnum> UpdateUserSession(string context, bool doLogin = true, bool shouldShowWelcomeBackToast = true);
        /// <summary>
        /// Returns the API response paired with a boolean flag.
        /// </summary>
        Task<(PlaySpanResponse, bool)> VerifyPlayspan(bool shouldExtend, string context);
        bool IsPlayspanRestricted { get; }
        void ClearCurrentPlaySpan();
        bool HasPlayspan { get; }
        event EventHandler Heartbeat;
        event EventHandler<PlaySpan> SessionPlaySpanCreated;
        event EventHandler SessionPlaySpanCleared;
        string LastLoginTime { get; }
        DateTime? ServerTime { get; }
        DateTime? UTCServerTime { get; }
    }
}
