using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class WagerApiClientTests : IDisposable
    {
        /// <summary>The gaming engine's bet placement host is the engine's Api client.</summary>
        public class GamingEngine : DispatchProxy
        {
            public INetworkEngine Engine;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.BetPlacementApi))
                    return Engine.Api;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly WagerApiClient _client;

        public WagerApiClientTests()
        {
            var root = _backend.BaseUri.ToString();
            var engine = DispatchProxy.Create<IGamingNetworkEngine, GamingEngine>();
            ((GamingEngine)(object)engine).Engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            _client = new WagerApiClient(engine, null);
        }

        public void Dispose() => _backend.Dispose();

        private static Selection Pick(string id) => new Selection { Id = id };

        [Fact]
        public async Task PlacedSingleAndParlayAppearInThePurchasesAndTakeTheStake()
        {
            var single = await _client.PlaceBets(new PlaceBetRequest
            {
                Selections = new[] { Pick("1001") },
                Bets = new[] { new Bet { Type = "Single", Stake = 10m, SelectionsMapped = new[] { Pick("1001") } } },
            });
            var parlay = await _client.PlaceBets(new PlaceBetRequest
            {
                Selections = new[] { Pick("1002"), Pick("1003") },
                Bets = new[] { new Bet { Type = "Parlay", Stake = 5m } },
            });

            Assert.Equal("Accepted", single.Status);
            Assert.Equal(19.10m, single.Bets[0].PotentialReturns);
            Assert.Equal(7.5m, parlay.Bets[0].TrueOdds);
            Assert.Equal("+650", parlay.Bets[0].DisplayOdds);
            Assert.Equal(85m, _backend.WagerBalance);

            var history = await _client.GetBets(new List<string> { single.Id, parlay.Id });
            Assert.Equal(new[] { single.Id, parlay.Id }, history.Purchases.ConvertAll(p => p.Id));
            Assert.Equal(2, history.Purchases[1].Bets[0].Selections.Length);
        }

        [Fact]
        public async Task StakeAboveTheBalanceIsDeclinedForInsufficientFunds()
        {
            _backend.WagerBalance = 20m;

            var response = await _client.PlaceBets(new PlaceBetRequest
            {
                Selections = new[] { Pick("1001") },
                Bets = new[] { new Bet { Type = "Single", Stake = 25m } },
            });

            Assert.Equal("PurchaseNotAccepted", response.StatusCode);
            Assert.Equal("InsufficientFunds", response.Response.Bets[0].DeclineReasons[0].Name);
            Assert.Equal(20m, _backend.WagerBalance);
            Assert.Empty(_backend.WagerPurchases);
        }
    }
}
