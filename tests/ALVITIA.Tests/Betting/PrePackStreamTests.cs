using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.Api.Enterprise.PrePacks;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class PrePackStreamTests : IDisposable
    {
        /// <summary>The pre-pack stream host is the engine's Api client.</summary>
        public class GamingEngine : DispatchProxy
        {
            public INetworkEngine Engine;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.PrePacksApi))
                    return Engine.Api;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task SameGameParlayPrePacksOfTheEventArriveAsSnapshot()
        {
            _backend.PrePacks["E1"] = new List<JObject>
            {
                new JObject { ["id"] = "pp-pre", ["americanOdds"] = 450, ["isLive"] = false },
                new JObject { ["id"] = "pp-live", ["americanOdds"] = 600, ["isLive"] = true },
            };
            var root = _backend.BaseUri.ToString();
            var engine = DispatchProxy.Create<IGamingNetworkEngine, GamingEngine>();
            ((GamingEngine)(object)engine).Engine = new TestNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            var client = new EnterprisePrePackPushApiClient(engine, null, null);
            var received = new TaskCompletionSource<PrePacksResponse>();
            var ended = new TaskCompletionSource<bool>();
            client.ConnectionFailed += (s, e) => ended.TrySetResult(true);

            client.Start("E1", (s, response) => received.TrySetResult(response), PrePackId.EventId, PrePackInGameStateEnum.PreLive);

            var snapshot = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(PrePackResponseEventEnum.SNAPSHOT, snapshot.Event);
            var prePack = Assert.Single(snapshot.Data.Add.PrePacks);
            Assert.Equal("pp-pre", prePack.Id);
            Assert.Equal(450, prePack.AmericanOdds);
            Assert.True(await ended.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.False(client.IsStarted);
        }
    }
}
