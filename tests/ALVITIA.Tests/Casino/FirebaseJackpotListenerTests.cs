using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The jackpots' live values from Firebase: once the native lobby has signed the feed in, the
    /// casino's jackpot coordinator listens on each lobby jackpot's path and on the lobby's matched
    /// games path, and what the feed reports reaches the lobby's games.
    /// </summary>
    [Collection("Blackjack")]
    public class FirebaseJackpotListenerTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task AddedListenersCarryThePotAmountAndTheUnmatchingOfAGameToTheLobby()
        {
            var feed = new Feed();
            var locator = CasinoStartTests.Start(_backend, new List<Page>(), host => host.RegisterSingle<IFirebaseJackpotModule>(feed));
            var lobby = (LobbyViewModel)(await locator.Get<ICasinoModule>().GetLobbyContentViewAsync()).BindingContext;
            var gold = lobby.Games.Single(g => g.Name == "Gold Rush");
            var jackpot = gold.MiriLorJackpot;

            await locator.Get<IFirebaseJackpotCoordinatorV2>().AddListeners("lobby/matched");
            feed.Pots["jackpots/jp-gold"](new PotAmountChangedEventArgs { JackpotId = "jp-gold", PotId = "grand", Amount = 1400.25m });
            feed.Unmatched["lobby/matched"](new GameUnmatchedEventArgs { JackpotId = "jp-gold", GameGuid = gold.Guid });

            Assert.Equal(1400.25m, jackpot.TryGetLargestPotAmount());
            Assert.Null(gold.MiriLorJackpot);
        }

        /// <summary>The Firebase jackpot feed: it keeps the listeners by path.</summary>
        private class Feed : IFirebaseJackpotModule
        {
            public readonly Dictionary<string, Action<PotAmountChangedEventArgs>> Pots = new Dictionary<string, Action<PotAmountChangedEventArgs>>();
            public readonly Dictionary<string, Action<GameUnmatchedEventArgs>> Unmatched = new Dictionary<string, Action<GameUnmatchedEventArgs>>();
            public string EventTrackingId { get; set; }
            public void Reset() { }
            public void ReInitialize(DeserializedFbJwt deserializedFbJwt, IXamarinTracker tracker = null, string eventTrackingName = null) { }
            public Task SignInWithCustomTokenAsync(string token) => Task.CompletedTask;
            public Task Initialize(string fbJwt) => Task.CompletedTask;
            public bool IsSignedIn => true;
            public void ListenForGameUnmatchedEvent(string path, Action<GameUnmatchedEventArgs> callback) => Unmatched[path] = callback;
            public void ListenForPotAmountChangedEvent(string path, string jackpotId, string potId, Action<PotAmountChangedEventArgs> callback) => Pots[path] = callback;
            public void ListenForJackpotStatusChangedEvent(string path, string jackpotId, Action<JackpotStatusChangedEventArgs> callback) { }
            public void ListenForJackpotWonEvent(string path, string jackpotId, Action<JackpotWonEventArgs> callback) { }
        }
    }
}
