using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Enterprise.PrePacks;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Tests.Gaming;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// The gaming app's pre-pack feed (its own registration, on its own network engine) reads an
    /// event's same game parlay pre-packs from the backend's stream.
    /// </summary>
    public class PrePackStreamTests
    {
        [Fact]
        public async Task SameGameParlayPrePacksOfTheEventArriveAsSnapshot()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Backend.PrePacks["E1"] = new List<JObject>
            {
                new JObject { ["id"] = "pp-pre", ["americanOdds"] = 450, ["isLive"] = false },
                new JObject { ["id"] = "pp-live", ["americanOdds"] = 600, ["isLive"] = true },
            };
            var client = app.Get<IEnterprisePrePackPushApiClient>();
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
