using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.Trove;
using ALVITIA.Casino.Api.Clients.Wiseau;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
using ALVITIA.Casino.Api.Exceptions;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The error paths of the casino's API clients, as the gaming app the host starts joins them,
    /// against the backend replacement: a refused launch becomes the exception its code names, and
    /// a refused jackpot opt gives no state.
    /// </summary>
    public class CasinoLobbyApiTests : IDisposable
    {
        private static readonly Uri Lobby = new Uri("https://casino.example/lobby");

        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();

        public CasinoLobbyApiTests() => _app.Driver.Start();

        public void Dispose() => _app.Dispose();

        [Fact]
        public async Task LaunchOfAnInactiveGameOrOfAFreeCreditGameWithoutCreditsIsRefused()
        {
            var client = _app.Get<IWiseauApiClient>();
            var slots = _app.Backend.CasinoMenus[0].Categories[0].Games;
            var closed = slots.Single(g => !g.IsActive);
            var noCredits = slots.First(g => g.IsActive && g.FreeCredits == 0);

            var inactive = await Assert.ThrowsAsync<ApiResponseException>(() => client.GetLaunchUrlAsync(new CashGameLaunchCommand(closed.Guid, Lobby, "client-key", false), false));
            await Assert.ThrowsAsync<InsufficientFreeCreditBalanceException>(() => client.GetLaunchUrlAsync(new FreeCreditGameLaunchCommand(noCredits.Guid, Lobby, "client-key", false, Guid.NewGuid()), false));

            Assert.StartsWith("CAS-410", inactive.ErrorCode);
        }

        [Fact]
        public async Task AJackpotOptOnAGameWithoutAJackpotGivesNoState()
        {
            var refused = await _app.Get<ITroveApiClient>().OptInPlayerToJackpotGameAsync(_app.Backend.CasinoMenus[0].Categories[1].Games[0].Guid);

            Assert.Null(refused);
            Assert.Empty(_app.Backend.CasinoJackpotOptIns);
        }
    }
}
