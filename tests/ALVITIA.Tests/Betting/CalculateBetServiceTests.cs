using System;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Widgets;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Widgets.Contracts;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class CalculateBetServiceTests : IDisposable
    {
        /// <summary>The merchandising widgets price their picks through the engine's widgets client.</summary>
        public class WidgetsEngine : DispatchProxy
        {
            public INetworkEngine Engine;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.WidgetsClient))
                    return Engine.Api;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly CalculateBetService _service;

        public CalculateBetServiceTests()
        {
            BettingApp.InitializeInstance(null);
            var root = _backend.BaseUri.ToString();
            var engine = DispatchProxy.Create<IGamingNetworkEngine, WidgetsEngine>();
            ((WidgetsEngine)(object)engine).Engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            _service = new CalculateBetService(new WagerApiClient(engine, null));
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task CardPickIsPricedAsASingleThatCoversIt()
        {
            var bet = await _service.CalculateBet(
                new[] { new ContentCardSelection { SelectionId = "1001" } }, Array.Empty<ContentCardSelection>());

            Assert.True(bet.IsValidBet);
            Assert.Equal("-110", bet.DisplayOdds);
        }

        [Fact]
        public async Task ClosedCardPickIsNotAValidBet()
        {
            var bet = await _service.CalculateBet(
                new[] { new ContentCardSelection { SelectionId = "no-such-pick" } }, Array.Empty<ContentCardSelection>());

            Assert.False(bet.IsValidBet);
        }

        [Fact]
        public async Task SameGameGroupsOfTwoEventsArePricedAsOneComboThroughSgpx()
        {
            var bet = await _service.CalculateBet(Array.Empty<ContentCardSelection>(), new[]
            {
                new ContentCardSelection { SelectionId = "1001", EventId = "E1", IsSgp = true },
                new ContentCardSelection { SelectionId = "1002", EventId = "E1", IsSgp = true },
                new ContentCardSelection { SelectionId = "1003", EventId = "E2", IsSgp = true },
            });

            Assert.True(bet.IsValidBet);
            Assert.Equal("+1333", bet.DisplayOdds);
            Assert.Contains("POST /api/wager/v1/calculatebets/sgpx", _backend.Received);
        }
    }
}
