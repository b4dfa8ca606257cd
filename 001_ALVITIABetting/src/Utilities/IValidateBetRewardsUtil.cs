using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Utilities
{
    public interface IValidateBetRewardsUtil
    {
        List<BetPlacementRewardModel> ValidateBet(BetValidationModel validation);
        Tuple<List<BetPlacementRewardModel>, List<string>> GetValidRewardsForBet(List<string> validRewards, GetRewardsResponse rewards, int combinationSize, List<BetPlacementRewardModel> enterpriseRewards = null);
    }
}
