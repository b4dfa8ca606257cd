using ALVITIA.Native.Models;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// EventTrackingId is settable and shared across all listeners on this module.
    /// </summary>
    public interface IFirebaseJackpotModule
    {
        string EventTrackingId { get; set; }
        void Reset();

        /// <summary>
        /// The tracker and event tracking name are optional and may be null.
        /// </summary>
        void ReInitialize(DeserializedFbJwt deserializedFbJwt, IXamarinTracker tracker = null, string eventTrackingName = null);

        /// <summary>
        /// Signs in with a custom token.
        /// </summary>
        Task SignInWithCustomTokenAsync(string token);
        /// <summary>
        /// The native lobby's start: sets the module up from the token and signs in with it;
        /// IsSignedIn tells whether that sign-in held.
        /// </summary>
        Task Initialize(string fbJwt);
        bool IsSignedIn { get; }
        /// <summary>
        /// Each listener takes a path plus the ids that narrow it, and reports through its
        /// callback.
        /// </summary>
        void ListenForGameUnmatchedEvent(string path, Action<GameUnmatchedEventArgs> callback);
        void ListenForPotAmountChangedEvent(string path, string jackpotId, string potId, Action<PotAmountChangedEventArgs> callback);
        void ListenForJackpotStatusChangedEvent(string path, string jackpotId, Action<JackpotStatusChangedEventArgs> callback);
        void ListenForJackpotWonEvent(string path, string jackpotId, Action<JackpotWonEventArgs> callback);
    }
}
