/*
 * Holds two lists of reward models: those that validated and those that did not.
 * AreAnyRewardsValid asks AnyAndNotNull about the valid list only.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native;

namespace ALVITIA.Betting.Models
{
    public class RewardModels
    {
        public bool AreAnyRewardsValid
        {
            get
            {
                return ValidRewardModels.AnyAndNotNull();
            }
        }
        public List<RewardModel> NotApplicableRewardModels { get; }
        public List<RewardModel> ValidRewardModels { get; }

        public RewardModels(List<RewardModel> validRewardModels, List<RewardModel> notApplicableRewardModels)
        {
            // Both lists are stored by reference as passed, so later changes by the caller show
            // through.
            ValidRewardModels = validRewardModels;
            NotApplicableRewardModels = notApplicableRewardModels;
        }
    }
}
