/*
 * Serves canned bonus data in place of the enterprise bonus API: GetPlayerBonuses picks
 * ActiveRewards.json or NonActiveRewards.json by its flag, and GetBetBoostInfo ignores the bonus
 * ID and returns BetBoostInfo.json, all loaded through GetMockResponse and returned as completed
 * tasks.
 */
using ALVITIA.Betting.Api.EnterpriseBonusApi;
using ALVITIA.Foundation;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Mocks.Betting.EnterpriseBonusApi
{
    public class MockEnterpriseBonusApiClient : IEnterpriseBonusApiClient
    {
        public Task<PlayerRewardsResponse> GetPlayerBonuses(Boolean getActiveBonuses)
        {
            if (getActiveBonuses)
            {
                return Task.FromResult<PlayerRewardsResponse>(GetMockResponse<PlayerRewardsResponse>("ActiveRewards"));
            }
            return Task.FromResult<PlayerRewardsResponse>(GetMockResponse<PlayerRewardsResponse>("NonActiveRewards"));
        }

        public Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID)
        {
            return Task.FromResult(GetMockResponse<PlayerRewardsBetBoostResponse>("BetBoostInfo"));
        }

        /// <summary>
        /// Appends the .json extension, so callers pass bare names such as ActiveRewards.
        /// </summary>
        private T GetMockResponse<T>(string fileName)
        {
            return FileUtility.GetParsedMockData<T, MockJsonDummy>(fileName + ".json");
        }
    }

    public class MockJsonDummy { }
}
