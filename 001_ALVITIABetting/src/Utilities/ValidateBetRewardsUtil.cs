/*
 * Matches the rewards a bookie response offers against a list of reward ids accepted for a bet.
 * GetValidRewardsForBetStatic first writes an Id onto each offered reward, either its group id or
 * its own id. It then indexes the rewards by that Id and keeps each accepted id whose reward
 * allows the bet's combination size and, when enterprise rewards are supplied, has a matching
 * enterprise entry. GetNonValidRewardsForBet compares against those same Ids, so it depends on
 * them having been written first. The instance methods forward to the static ones.
 */
using System;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Native.Utilities.Features;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.Utilities
{
    public class ValidateBetRewardsUtil : IValidateBetRewardsUtil
    {    
        /// <summary>
        /// Returns the kept reward models and their ids as two parallel lists, ordered as in
        /// validRewards.
        /// </summary>
        public static Tuple<List<BetPlacementRewardModel>, List<string>> GetValidRewardsForBetStatic(List<string> validRewards, GetRewardsResponse rewards, int combinationSize, List<BetPlacementRewardModel> enterpriseRewards = null)
        {
            List<BetPlacementRewardModel> betPlacementRewards = new List<BetPlacementRewardModel>();
            List<string> validRewardsId = new List<string>();

            // A null response gives two empty lists, not null.
            if (rewards == null)
            {
                return Tuple.Create(betPlacementRewards, validRewardsId);
            }

            if (rewards?.AvailableRewards != null)
            {
                foreach(Reward reward in rewards.AvailableRewards)
                {
                    // Only set EarlyWin rewards if EarlyWin is enabled
                    if (FeatureManager.IsEarlyWinEnabled() || reward.RewardType != "EARLY_WIN")
                    {
                        // This changes the caller's Reward objects in place. When EarlyWin is off,
                        // EARLY_WIN rewards keep whatever Id they already had, and a null Id
                        // leaves them out of the lookup below.
                        reward.Id = reward.GroupReward ? reward.GroupRewardId : reward.RewardId;
                    }
                }
            }

            // Rewards of one group share their group id; the first of them stands for the group.
            var dictReward = (rewards.AvailableRewards ?? Enumerable.Empty<Reward>())
                               .Where(reward => reward?.Id != null)
                               .DistinctBy(reward => reward.Id)
                               .ToDictionary(reward => reward.Id, reward => reward);

            // An accepted id with no reward in the lookup is skipped. An id listed twice in
            // validRewards is added twice.
            foreach (string validRewardId in validRewards)
            {
                if (dictReward.TryGetValue(validRewardId, out Reward reward))
                {
                    if (reward.MaxCombinationSize.HasValue)
                    {
                        // A reward with no MaxCombinationSize has no limit. With a maximum of 2, a
                        // combination size of 3 is skipped, while a size of 2 passes.
                        if (reward.MaxCombinationSize.Value < combinationSize)
                        {
                            continue;
                        }
                    }

                    // Without an enterprise list, every found reward within the size limit is
                    // kept.
                    if (enterpriseRewards == null)
                    {
                        betPlacementRewards.Add(
                            new BetPlacementRewardModel()
                            {
                                BookieReward = reward
                            });
                        validRewardsId.Add(validRewardId);
                    }
                    else if (enterpriseRewards != null)
                    {
                        // Takes the first enterprise entry whose bookie reward carries the same
                        // Id. If there is none, the reward is dropped.
                        BetPlacementRewardModel enterpriseReward = enterpriseRewards
                                                                   .FirstOrDefault(dkeReward => dkeReward?.BookieReward?.Id == validRewardId);

                        if (enterpriseReward != null && reward.CombinationPercentages != null)
                        {
                            // This writes into the enterprise model from the caller's list. The
                            // new model below shares that same object, so the caller sees the
                            // percentages too.
                            enterpriseReward.EnterpriseBetPlacementRewardModel.CombinationPercentages = reward.CombinationPercentages.ToList<CombinationPercentage>();
                        }

                        if (enterpriseReward != null)
                        {
                            betPlacementRewards.Add(
                                new BetPlacementRewardModel()
                                {
                                    BookieReward = reward,
                                    EnterpriseBetPlacementRewardModel = enterpriseReward.EnterpriseBetPlacementRewardModel
                                });
                            validRewardsId.Add(validRewardId);
                        }
                    }
                }
            }

            return Tuple.Create(betPlacementRewards, validRewardsId);
        }

        /// <summary>
        /// Wraps every offered reward whose Id is not in validRewards, and this includes null
        /// entries and rewards with a null Id. Unlike the valid path, the rewards of one group are
        /// not collapsed, so each member of a rejected group appears on its own.
        /// </summary>
        public static List<BetPlacementRewardModel> GetNonValidRewardsForBet(List<string> validRewards, GetRewardsResponse rewards)
        {
            List<BetPlacementRewardModel> betPlacementRewards = new List<BetPlacementRewardModel>();

            if (rewards == null)
            {
                return betPlacementRewards;
            }

            foreach (Reward reward in rewards.AvailableRewards ?? Enumerable.Empty<Reward>())
            {
                if (!validRewards.Contains(reward?.Id))
                {
                    betPlacementRewards.Add(
                        new BetPlacementRewardModel()
                        {
                            BookieReward = reward
                        });
                }
            }

            return betPlacementRewards;
        }

        /// <summary>
        /// Hands back the already-validated entries themselves rather than copies. A null
        /// validation or a null ValidRewards list gives an empty list.
        /// </summary>
        public static List<BetPlacementRewardModel> ValidateBet(List<IOutcomeModel> outcomeModel, BetValidationModel validation)
        {
            List<BetPlacementRewardModel> betPlacementRewards = new List<BetPlacementRewardModel>();

            if (validation != null && validation.ValidRewards != null)
            {
                foreach (BetPlacementRewardModel reward in validation.ValidRewards)
                {
                    Reward bookieReward = reward.BookieReward;
                    if (string.IsNullOrEmpty(bookieReward.Id))
                    {
                        // This uses the same Id rule as GetValidRewardsForBetStatic, so rewards
                        // that arrive without an Id still match by group or reward id.
                        bookieReward.Id = bookieReward.GroupReward ? bookieReward.GroupRewardId : bookieReward.RewardId;
                    }
                    betPlacementRewards.Add(reward);
                }
                return betPlacementRewards;
            }
            

            return betPlacementRewards;
        }

        public List<BetPlacementRewardModel> ValidateBet(BetValidationModel validation)
        {
            // Passes no outcomes, so only the validation model drives the result.
            return ValidateBet(null, validation);
        }

        public Tuple<List<BetPlacementRewardModel>, List<string>> GetValidRewardsForBet(List<string> validRewards, GetRewardsResponse rewards, int combinationSize, List<BetPlacementRewardModel> enterpriseRewards = null)
        {
            return GetValidRewardsForBetStatic(validRewards, rewards, combinationSize, enterpriseRewards);
        }
    }
}
