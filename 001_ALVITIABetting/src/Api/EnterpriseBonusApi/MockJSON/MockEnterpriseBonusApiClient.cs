/*
 * Serves player-reward lists from embedded JSON fixtures in place of the enterprise bonus service.
 * The flag picks the active or non-active fixture, and GetMockResponse deserializes a new object
 * from the resource on each call. Bet-boost lookup throws NotImplementedException.
 */
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
namespace ALVITIA.Betting.Api.EnterpriseBonusApi.MockJSON
{
    public class MockEnterpriseBonusApiClient : IEnterpriseBonusApiClient
    {
        public Task<PlayerRewardsResponse> GetPlayerBonuses(bool getActiveBonuses)
        {
            if (getActiveBonuses)
            {
                return Task.FromResult(GetMockResponse<PlayerRewardsResponse>("ActiveRewards"));
            }
            else
            {
                return Task.FromResult(GetMockResponse<PlayerRewardsResponse>("NonActiveRewards"));
            }
        }

        public Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID)
        {
            throw new System.NotImplementedException();
        }

        private T GetMockResponse<T>(string fileName)
        {
            // MockJsonDummy's assembly and namespace fix where the fixtures are looked up, as
            // "<namespace>.<fileName>.json".
            var assembly = typeof(MockJsonDummy).GetTypeInfo().Assembly;

            string resourceName = "." + fileName + ".json";

            using (var reader = new System.IO.StreamReader(assembly.GetManifestResourceStream(typeof(MockJsonDummy).Namespace + resourceName)))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
