using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.EnterpriseBonusApi;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting
{
    public interface IRewardsModule
    {
        /// <summary>
        /// retryCount starts at 0 for the first try.
        /// </summary>
        Task<GetRewardsResponse> GetRewards(bool shouldGetFullResponse = false, int retryCount = 0);

        Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID);

        Task<GetRewardsResponse> GetNonActiveRewards();

        /// <summary>
        /// Fetches only the rewards whose ids are in the given list.
        /// </summary>
        Task<GetRewardsResponse> GetRewardsGivenValidRewardIds(List<string> validRewardIds);

        /// <summary>
        /// Returns the cached response without a network call.
        /// </summary>
        GetRewardsResponse GetCachedRewards();

        /// <summary>
        /// Ids of the rewards in use; a HashSet, so each id is stored once.
        /// </summary>
        HashSet<string> CurrentlySelectedRewards { get; set; }

        /// <summary>
        /// Marks the in-use label on grouped reward lists using the selected ids.
        /// </summary>
        void SetInUseLabelForRewardsList(List<RewardsListGroup> rewardListGroups);

        // Called from the reward list page when selecting an item from the list
        void SetInUseLabelForRewards(List<RewardListItemViewModel> rewards);

        // Update the hashset for all selected rewards on the rewards page
        void UpdateCurrentlySelectedRewards(List<SlipSingleBetContainerViewModel> singleBets,
            SlipParlayBetContainerViewModel parlayBet, ViewModels.BetSlip.ProgressiveParlay.SlipProgressiveParlayContainerViewModel progressiveParlayBet);

        // Event triggered when rewards are reloaded and rewards map is updated.
        EventHandler<Dictionary<string, Reward>> OddsBoostsUpdated { get; set; }
    }
}
