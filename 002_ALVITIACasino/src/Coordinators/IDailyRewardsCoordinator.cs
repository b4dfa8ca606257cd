/*
 * Handles daily rewards taps on the info button and on a promotion's call-to-action.
 */
using System.Threading.Tasks;

namespace ALVITIA.Casino.Coordinators
{
    public interface IDailyRewardsCoordinator
    {
        Task HandleDailyRewardsReadyToRedeemInfoButtonTappedAsync(object sender);
        Task HandleDailyRewardsCtaButtonTappedAsync(string promotionId, string launchedFromContext);
    }
}
