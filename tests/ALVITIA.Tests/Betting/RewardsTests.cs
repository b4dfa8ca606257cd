using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.EnterpriseBonusApi;
using ALVITIA.Ident.Native.Authentication;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    public class RewardsTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheOpenBonusesAreTheAvailableRewardsWithTheirPicksAndBoost()
        {
            JObject Bonus(int id, string status, string kind, JObject body) => new JObject { ["playerBonusId"] = id, ["status"] = status, [kind] = body };
            _backend.PlayerRewards.Add(Bonus(1, "opened", "freeBet", new JObject
            {
                ["useConditions"] = JArray.Parse("[{\"preMatchLive\":\"live\",\"selectionIds\":{\"op\":\"in\",\"values\":[\"1002\",\"1003\"]}},{\"eventIds\":{\"op\":\"notIn\",\"values\":[\"ev9\"]}}]"),
            }));
            _backend.PlayerRewards.Add(Bonus(2, "opened", "betBoost", JObject.Parse("{\"calculation\":{\"calculationType\":\"percentOfNetProfit\",\"calculationValue\":0.25},\"amountMaxWinning\":500}")));
            _backend.PlayerRewards.Add(Bonus(3, "placed", "freeBet", new JObject()));
            _backend.PlayerRewards.Add(Bonus(4, "expired", "freeBet", new JObject()));
            ALVITIA.Tests.Native.TestBrand.Ensure();
            var engine = ALVITIA.Tests.Native.TestGamingNetworkEngine.At(_backend.BaseUri);
            var rewards = new RewardsModule(new EnterpriseBonusApiClient(engine, null, null, DispatchProxy.Create<IAuthenticationModule, MyBetsTests.Host>()));

            var response = await rewards.GetRewards(true);

            Assert.Equal(new[] { "1", "2" }, response.AvailableRewards.Select(r => r.RewardId));
            var freeBet = response.AvailableRewards[0];
            Assert.Equal("FREE_BET", freeBet.RewardType);
            Assert.True(freeBet.AllowLiveBets);
            Assert.Equal(new[] { "1002", "1003" }, freeBet.ProviderOutcomeIds);
            Assert.Null(freeBet.EventIds);
            var boost = response.AvailableRewards[1];
            Assert.Equal(("PROFIT_BOOST", 25, 500m), (boost.RewardType, boost.BoostPercentage, boost.MaxWinnings));
            Assert.Equal("3", response.InUseRewards.Single().RewardId);
            Assert.Empty(response.HistoryRewards);
        }
    }
}
