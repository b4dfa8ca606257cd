using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino.Api.Clients.Wiseau;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
using ALVITIA.Casino.Api.Exceptions;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino's catalogue and launch client against the backend replacement: the lobby's menus,
    /// categories and games, launch URLs for cash, demo and free-credit play, and the recently
    /// played history the launches fill.
    /// </summary>
    public class CasinoLobbyApiTests : IDisposable
    {
        /// <summary>The gaming engine's casino host is the engine's Api client.</summary>
        public class GamingEngine : DispatchProxy
        {
            public INetworkEngine Engine;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.CasinoBase))
                    return Engine.Api;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        private static readonly Uri Lobby = new Uri("https://casino.example/lobby");

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly WiseauApiClient _client;

        public CasinoLobbyApiTests()
        {
            var root = _backend.BaseUri.ToString();
            var engine = DispatchProxy.Create<IGamingNetworkEngine, GamingEngine>();
            ((GamingEngine)(object)engine).Engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            _client = new WiseauApiClient(engine, null);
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

            Assert.StartsWith("CAS-410", inactive.Message);
            Assert.Empty(_backend.CasinoRecentlyPlayed);
        }
    }
}
