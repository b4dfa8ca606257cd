/*
 * Fetches player bonuses, taking a getActiveBonuses flag, and the bet-boost details for one player
 * bonus id.
 */
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public interface IEnterpriseBonusApiClient
    {
        Task<PlayerRewardsResponse> GetPlayerBonuses(bool getActiveBonuses);
        Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID);
    }
}
