/*
 * Contract for Ppw card data: the user's locked-funds balance, rollover bonus progress and loyalty
 * summary for a user key, and a daily rewards promotion that is ready to redeem.
 */
using System.Threading.Tasks;
using ALVITIA.Casino.Models.Ppw;

namespace ALVITIA.Casino.Api.Clients.Ppw
{
    public interface IPpwApiClient
    {
        Task<decimal?> GetUserLockedFundsAsync();

        Task<PpwRolloverBonusGamesCardModel> GetPpwRolloverBonusGameCardAsync(string userKey);

        Task<PpwDynastyRewardsCardModel> GetPpwDynastyBonusGameCardAsync(string userKey);

        Task<PpwDailyRewardsReadyToRedeemCardModel> GetDailyRewardsPromoInfoAsync();
    }
}
