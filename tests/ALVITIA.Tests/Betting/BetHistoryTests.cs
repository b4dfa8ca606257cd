using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using BetHistoryType = ALVITIA.Betting.Api.Bookie.BetHistoryType;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using Xunit;
using ShelbyBetType = ALVITIA.Betting.Api.Shelby.Contracts.BetType;

namespace ALVITIA.Tests.Betting
{
    public class BetHistoryTests : IDisposable
    {
        /// <summary>Bet placement and the bet history both go to the engine's Api client.</summary>
        public class GamingEngine : DispatchProxy
        {
            public INetworkEngine Engine;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.BetPlacementApi)
                    || targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.EnterpriseSafeHarborApi))
                    return Engine.Api;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly IGamingNetworkEngine _engine;

        public BetHistoryTests()
        {
            var root = _backend.BaseUri.ToString();
            _engine = DispatchProxy.Create<IGamingNetworkEngine, GamingEngine>();
            ((GamingEngine)(object)_engine).Engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task PlacedBetsAreListedAsOpenInTheBetHistory()
        {
            var wager = new WagerApiClient(_engine, null);
            var placed = await wager.PlaceBets(new PlaceBetRequest
            {
                Selections = new[] { new Selection { Id = "1002" }, new Selection { Id = "1003" } },
                Bets = new[] { new Bet { Type = "Combo", Stake = 4m } },
            });
            var history = new ShelbyPushApiClient(null, _engine, null);

            var open = await history.GetBets(10, BetHistoryType.unsettled);
            var settled = await history.GetBets(10, BetHistoryType.settled);

            Assert.True(open.IsSuccess, open.ErrorMessage);
            var bet = Assert.Single(open.Result.Bets);
            Assert.Equal(placed.Bets[0].BetId, bet.BetId);
            Assert.Equal(ShelbyBetType.Parlay, bet.Type);
            Assert.Equal(4m, bet.Stake);
            Assert.Equal(30m, bet.PotentialReturns);
            Assert.Equal(new[] { "1002", "1003" }, bet.Selections.Select(s => s.SelectionId));
            Assert.Empty(settled.Result.Bets);
        }
    }
}
