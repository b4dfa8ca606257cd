using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;

namespace ALVITIA.Storybook.Dependencies
{
    /// <summary>
    /// Stand-in for the Firebase jackpot service, which the gallery cannot reach: it keeps the
    /// configuration, the sign-in token and the listeners the page sets up, and Reset drops them.
    /// No event arrives, as no database is connected.
    /// </summary>
    public class StorybookFirebaseJackpotModule : IFirebaseJackpotModule
    {
        private readonly Dictionary<string, Delegate> _listeners = new Dictionary<string, Delegate>();

        public string EventTrackingId { get; set; }
        private DeserializedFbJwt _configuration;
        private string _signedInToken;

        public void Reset()
        {
            _listeners.Clear();
            _signedInToken = null;
        }

        public void ReInitialize(DeserializedFbJwt deserializedFbJwt, IXamarinTracker tracker = null, string eventTrackingName = null)
        {
            Reset();
            _configuration = deserializedFbJwt;
        }

        public Task SignInWithCustomTokenAsync(string token)
        {
            _signedInToken = token;
            return Task.CompletedTask;
        }

        public Task Initialize(string fbJwt) => SignInWithCustomTokenAsync(fbJwt);

        public bool IsSignedIn => _signedInToken != null;

        public void ListenForGameUnmatchedEvent(string path, Action<GameUnmatchedEventArgs> callback) => _listeners[path] = callback;

        public void ListenForPotAmountChangedEvent(string path, string jackpotId, string potId, Action<PotAmountChangedEventArgs> callback) => _listeners[path] = callback;

        public void ListenForJackpotStatusChangedEvent(string path, string jackpotId, Action<JackpotStatusChangedEventArgs> callback) => _listeners[path] = callback;

        public void ListenForJackpotWonEvent(string path, string jackpotId, Action<JackpotWonEventArgs> callback) => _listeners[path] = callback;
    }
}
