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
    /// The error paths of the casino's API clients against the backend replacement: a refused
    /// launch becomes the exception its code names, and a refused jackpot opt gives no state and
    /// is tracked.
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
        public async Task LaunchOfAnInactiveGameOrOfAFreeCreditGameWithoutCreditsIsRefused()
        {
            var slots = _backend.CasinoMenus[0].Categories[0].Games;
            var closed = slots.Single(g => !g.IsActive);
            var noCredits = slots.First(g => g.IsActive && g.FreeCredits == 0);

            var inactive = await Assert.ThrowsAsync<ApiResponseException>(() => _client.GetLaunchUrlAsync(new CashGameLaunchCommand(closed.Guid, Lobby, "client-key", false), false));
            await Assert.ThrowsAsync<InsufficientFreeCreditBalanceException>(() => _client.GetLaunchUrlAsync(new FreeCreditGameLaunchCommand(noCredits.Guid, Lobby, "client-key", false, Guid.NewGuid()), false));

            Assert.StartsWith("CAS-410", inactive.ErrorCode);
        }

        [Fact]
        public async Task AJackpotOptOnAGameWithoutAJackpotGivesNoStateAndIsTracked()
        {
            var tracker = DispatchProxy.Create<IXamarinTracker, RecordingTracker>();
            var trove = new TroveApiClient(_engine, null, new EventTrackingService(tracker));

            var refused = await trove.OptInPlayerToJackpotGameAsync(_backend.CasinoMenus[0].Categories[1].Games[0].Guid);

            Assert.Null(refused);
            Assert.Contains(((RecordingTracker)(object)tracker).Events, e => (string)e.Properties["Message"] == "JP-404: not a jackpot game");
        }
    }
}
