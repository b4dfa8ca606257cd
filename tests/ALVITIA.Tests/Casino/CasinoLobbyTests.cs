using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Api.Clients.CasinoGames;
using ALVITIA.Casino.Api.Clients.Wiseau;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Casino.Views;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Tests.Poker;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino's game store and lobby against the backend replacement: the lobby view built
    /// from the lobby menu's categories and games, playable cash and demo games and the recently
    /// played history, and the jackpots the lobby carries, linked to their games and kept live by
    /// the lobby's Pusher messages.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoLobbyTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly IGamingNetworkEngine _engine;
        private readonly TestPusher _pusher = new TestPusher();
        private readonly ICasinoConfiguration _configuration = DispatchProxy.Create<ICasinoConfiguration, TestCasinoConfiguration>();
        private readonly GameDataStore _store;

        public CasinoLobbyTests()
        {
            StubPlatform.Init();
            _engine = PokerBackendEngine.Create(_backend.BaseUri);
            _store = new GameDataStore(new WiseauApiClient(_engine, null), new CasinoGamesApiClient(_engine, null), _configuration, _pusher, null);
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task LobbyShowsTheCategoriesOfTheLobbyMenuAndTheActiveGamesOfTheChosenOne()
        {
            var lobby = CasinoStartTests.Start(_backend, new List<Page>()).Get<ILobbyCoordinator>();

            var view = await lobby.GetLobbyContentViewAsync();
            var viewModel = (LobbyViewModel)view.BindingContext;
            var strip = ((StackLayout)view.Content).Children.OfType<ScrollingCategoriesV2View>().Single();
            var chips = ((StackLayout)strip.Content).Children.Cast<Button>().ToList();
            var slots = viewModel.Games.Select(g => g.Name).ToList();
            chips[1].Command.Execute(null);
            await Task.Delay(100);

            Assert.Equal(new[] { "Slots", "Table Games" }, chips.Select(c => c.Text));
            Assert.Equal(new[] { "Gold Rush", "Fruit Party" }, slots);
            Assert.Equal(new[] { "Blackjack", "Roulette" }, viewModel.Games.Select(g => g.Name));
            Assert.True(lobby.IsActive);
        }

        [Fact]
        public async Task CashAndDemoGamesGetTheirLaunchUrlsAndOnlyTheCashGameIsRecentlyPlayed()
        {
            var table = (await _store.GetCategoriesAsync((await _store.GetMenusAsync()).First())).Single(c => c.Name == "Table Games").Games;

            var cash = await _store.GetCashPlayableGameAsync(table[0], new ALVITIA.Identity.PlaySpans.Api.PlaySpan { ClientKey = "client-key" });
            var demo = await _store.GetDemonstrableGameAsync(table[1]);
            var recent = (await _store.GetRecentlyPlayedGamesAsync(5)).ToList();

            Assert.Equal("real", cash.GameLaunchConfig.Mode);
            Assert.Equal((table[0].Guid, "real"), _backend.CasinoLaunchTokens[cash.GameLaunchConfig.Token]);
            Assert.Equal("demo", demo.GameLaunchConfig.Mode);
            Assert.Null(table[0].Uri);
            Assert.Same(table[0], Assert.Single(recent));
        }

        [Fact]
        public async Task TheLobbysJackpotIsLinkedToItsGameAndFollowsPotOptAndStatusMessages()
        {
            var slots = (await _store.GetCategoriesAsync(1)).First().Games;
            var gold = slots.Single(g => g.Name == "Gold Rush");
            var amounts = new List<decimal>();
            gold.MiriLorJackpot.RefreshMiriLorJackpotAmount += (sender, e) => amounts.Add(e.Amount);
            _store.AddPusherMessageReceived();
            _store.AddPusherMessageReceived();

            _pusher.Send("PotStateChanged", "{\"gameId\":\"jp-gold\",\"potId\":\"grand\",\"progressive\":1300.5}");
            _pusher.Send("PlayerOptStateChanged", "{\"gameId\":\"jp-gold\",\"isOptIn\":true}");
            var widget = _store.GetJPWidgetData();
            _pusher.Send("GameStatusChanged", "{\"gameId\":\"jp-gold\",\"status\":\"Ended\"}");
            _pusher.Send("PotStateChanged", "not json");

            Assert.Null(slots.Single(g => g.Name == "Fruit Party").MiriLorJackpot);
            Assert.Equal(new[] { 1300.5m }, amounts);
            Assert.Equal(1300.5m, gold.MiriLorJackpot.TryGetLargestPotAmount());
            Assert.Equal(ALVITIA.Casino.Models.Games.MiriLorJackpot.UserOptInStatus.OptedIn, gold.MiriLorJackpot.UserOptIn);
            Assert.Equal(new[] { gold }, widget.Item2);
            Assert.False(gold.MiriLorJackpot.IsValid);
            Assert.Null(_store.GetJPWidgetData());
        }

        /// <summary>The host's casino settings: the lobby takes the first menu, games launch from the web (no ODR).</summary>
        public class TestCasinoConfiguration : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                switch (targetMethod.Name)
                {
                    case "get_GameLobbyRedirectUri": return new Uri("https://casino.example/lobby");
                    case "get_PlaySpanClientKey": return "client-key";
                    case "get_CasinoUserPusherChannel": return "casino-user";
                    case "get_LobbyMenuId": return new LobbyMenuId(null, null, null);
                    case "get_DeeplinkScheme": return "casino://";
                    case "get_OdrLoadingScreenRegulation": return null;
                    case "get_DoLaunchODRGames":
                    case "get_DoNativeGamesFiltering": return false;
                    case "ShouldContinueExecutionAsync": return Task.FromResult(true);
                    default:
                        if (targetMethod.Name.StartsWith("add_") || targetMethod.Name.StartsWith("remove_"))
                            return null;
                        throw new NotSupportedException(targetMethod.Name);
                }
            }
        }

        /// <summary>The Pusher connection: channels joined, and the messages they deliver.</summary>
        public class TestPusher : IPusherService
        {
            public readonly HashSet<string> Channels = new HashSet<string>();
            public event EventHandler<PusherMessageReceivedEventArgs> PusherMessageReceived;
            public bool IsSubscribed(string channelName) => Channels.Contains(channelName);
            public void Subscribe(string channelName, bool isCasinoLobby = false) => Channels.Add(channelName);
            public void Unsubscribe(string channelName, bool isCasinoLobby = false) => Channels.Remove(channelName);
            public void UnsubscribeFromAllChannels() => Channels.Clear();
            public void Send(string eventName, string body, string channel = "casino-user") => PusherMessageReceived?.Invoke(this, new PusherMessageReceivedEventArgs(channel, eventName, body));
        }
    }
}
