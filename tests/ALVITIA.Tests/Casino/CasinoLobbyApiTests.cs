using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino.Api.Clients.Trove;
using ALVITIA.Casino.Api.Clients.Wiseau;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
using ALVITIA.Casino.Api.Exceptions;
using ALVITIA.Casino.Services;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Poker;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino's API clients and data store against the backend replacement: the lobby's menus,
    /// categories and games, launch URLs for cash, demo and free-credit play and the recently played
    /// history they fill, and jackpot opt in and out.
    /// </summary>
    public class CasinoLobbyApiTests : IDisposable
    {
        private static readonly Uri Lobby = new Uri("https://casino.example/lobby");

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly IGamingNetworkEngine _engine;
        private readonly WiseauApiClient _client;

        public CasinoLobbyApiTests()
        {
            _engine = PokerBackendEngine.Create(_backend.BaseUri);
            _client = new WiseauApiClient(_engine, null);
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task LobbyLoadsMenusThenTheCategoriesAndGamesOfAMenu()
        {
            var menus = await _client.GetMenusAsync();
            var categories = await _client.GetCategoriesAsync(menus.Menus[0].Id);
            var slots = categories.Categories.Single(c => c.Name == "Slots");
            var game = await _client.GetGameAsync(slots.Games.First().Guid);

            Assert.Equal(new[] { "Casino", "Live Dealer" }, menus.Menus.Select(m => m.Name));
            Assert.Equal(new[] { "Slots", "Table Games" }, categories.Categories.Select(c => c.Name));
            Assert.Equal("Gold Rush", game.Game.Name);
            Assert.Equal(10m, game.Game.RestrictedFreeCredits.Amount);
        }

        [Fact]
        public async Task CashLaunchGivesTheGameUrlAndTokenAndGoesIntoRecentlyPlayedButDemoDoesNot()
        {
            var table = _backend.CasinoMenus[0].Categories[1].Games;

            var cash = await _client.GetLaunchUrlAsync(new CashGameLaunchCommand(table[0].Guid, Lobby, "client-key", false), false);
            await _client.GetLaunchUrlAsync(new DemoGameLaunchCommand(table[1].Guid, Lobby, false), false);
            var recent = await _client.GetRecentlyPlayedGamesAsync(5);

            Assert.True(cash.Success);
            Assert.Equal("/games/blackjack/", cash.Uri.AbsolutePath);
            Assert.Equal("real", _backend.CasinoLaunchTokens[cash.GameLaunchConfig.Token].Mode);
            Assert.Equal(new[] { "Blackjack" }, recent.Games.Select(g => g.Name));
        }

        [Fact]
        public async Task LaunchOfAnInactiveGameOrOfAFreeCreditGameWithoutCreditsIsRefused()
        {
            var slots = _backend.CasinoMenus[0].Categories[0].Games;
            var closed = slots.Single(g => !g.IsActive);
            var noCredits = slots.First(g => g.IsActive && g.FreeCredits == 0);

            var inactive = await Assert.ThrowsAsync<ApiResponseException>(() => _client.GetLaunchUrlAsync(new CashGameLaunchCommand(closed.Guid, Lobby, "client-key", false), false));
            await Assert.ThrowsAsync<InsufficientFreeCreditBalanceException>(() => _client.GetLaunchUrlAsync(new FreeCreditGameLaunchCommand(noCredits.Guid, Lobby, "client-key", false, Guid.NewGuid()), false));

            Assert.StartsWith("CAS-410", inactive.ErrorCode);
            Assert.Empty(_backend.CasinoRecentlyPlayed);
        }

        [Fact]
        public async Task PlayerOptsInAndOutOfAJackpotGameAndAnOptOnAnotherGameFailsAndIsTracked()
        {
            var tracker = DispatchProxy.Create<IXamarinTracker, RecordingTracker>();
            var trove = new TroveApiClient(_engine, null, new EventTrackingService(tracker));
            var jackpotGame = _backend.CasinoMenus[0].Categories[0].Games.Single(g => g.HasJackpot);

            var optedIn = await trove.OptInPlayerToJackpotGameAsync(jackpotGame.Guid);
            var inAfterOptIn = _backend.CasinoJackpotOptIns.Contains(jackpotGame.Guid);
            var optedOut = await trove.OptOutPlayerToJackpotGameAsync(jackpotGame.Guid);
            var refused = await trove.OptInPlayerToJackpotGameAsync(_backend.CasinoMenus[0].Categories[1].Games[0].Guid);

            Assert.True(optedIn.IsOptIn);
            Assert.True(inAfterOptIn);
            Assert.False(optedOut.IsOptIn);
            Assert.Empty(_backend.CasinoJackpotOptIns);
            Assert.Null(refused);
            Assert.Contains(((RecordingTracker)(object)tracker).Events, e => (string)e.Properties["Message"] == "JP-404: not a jackpot game");
        }
    }
}
