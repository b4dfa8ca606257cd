/*
 * Turns a bet validation response into what the bet slip needs: a reference key, the applicable
 * rewards, a not-combinable flag and a combination count. One constructor reads a bookie
 * Validation and, for a single bet, pushes any changed outcome back into the slip's odds view
 * model. The other reads a wager Bet, sets the stake input's maximum and, for a logged-in user,
 * converts free bets, boosts, early wins and qualifying bets into reward models. CombinationCount
 * is left at 0 whenever a branch does not set it.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using Bet = ALVITIA.Betting.Api.Wager.Contracts.Bet;
using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Models
{
    public class BetValidationModel 
    {
        public BetValidationModel(Validation bookieValidation, SlipBetContainerViewModel slipBetContainerViewModel)
        {
            SlipBetContainerViewModel = slipBetContainerViewModel;
            BetSlipReferenceKey = bookieValidation.BetSlipReferenceKey;
            // ValidRewards is null, not empty, when the bookie reports no reward list.
            ValidRewards = bookieValidation.ValidRewards?.Select(reward => new BetPlacementRewardModel()
            {
                BookieReward = reward
            }).ToList();
            OutcomesNotCombinable = bookieValidation.OutcomesNotCombinable;

            var changedOutcomes = bookieValidation.ChangedOutcomes;

            // A single bet counts as one combination; the changed outcome is applied as a side
            // effect, and only when the odds view model is a SlipOddsViewModel.
            if (slipBetContainerViewModel is SlipSingleBetContainerViewModel singleBet)
            {
                CombinationCount = 1;
                var outcome = GetSingleBetChangedOutcome(singleBet, changedOutcomes);
                if (outcome != null)
                {
                    (slipBetContainerViewModel.SlipBetViewModel.SlipOdds as SlipOddsViewModel)
                        ?.UpdateOutcomeFromApiResponse(outcome);
                }
            }
            else if (slipBetContainerViewModel is SlipParlayBetContainerViewModel parlayBet)
            {
                // A parlay's count is the number of selected outcomes in the slip parlay, e.g.
                // four legs give 4.
                CombinationCount = parlayBet.GetSlipParlay().SelectedOutcomeModels.Count;
            }
        }

        public BetValidationModel(Bet wagerValidation, SlipBetContainerViewModel slipBetContainerViewModel, bool isLoggedIn) 
        {
            SlipBetContainerViewModel = slipBetContainerViewModel;
            BetSlipReferenceKey = slipBetContainerViewModel?.SlipBetViewModel?.BetSlipReferenceKey ?? "";
            // A null wager response is read as the selections not combining; the stake limit is
            // still written, so MaxStake becomes null, and the early return leaves ValidRewards
            // null and CombinationCount 0.
            OutcomesNotCombinable = wagerValidation == null;

            if (slipBetContainerViewModel?.SlipBetViewModel?.InputStake != null)
            {
                slipBetContainerViewModel.SlipBetViewModel.InputStake.MaxStake = wagerValidation?.MaxStakeHardLimit;
            }

            if (OutcomesNotCombinable == true)
            {
                return;
            }
            
            // Logged-out users get no rewards; for others, rewards are appended in a fixed order:
            // free bets, boosts, early wins, then qualifying bets.
            if (isLoggedIn)
            {
                var rewards = new List<BetPlacementRewardModel>();
                // Select is lazy, but AddRange enumerates it at once, so each
                // EnterpriseBetPlacementRewardModel is built once; each BookieReward carries only
                // that model's Id.
                var freebetsRewards = wagerValidation?.FreeBets?.Select(freeBet => 
                    {
                        var enterpriseFreebetReward = new EnterpriseBetPlacementRewardModel(freeBet);
                        return new BetPlacementRewardModel()
                        {
                            BookieReward = new Reward()
                            {
                                Id = enterpriseFreebetReward.Id
                            },
                            EnterpriseBetPlacementRewardModel = enterpriseFreebetReward
                        };
                    });
                
                if (freebetsRewards != null)
                {
                    rewards.AddRange(freebetsRewards);
                }
                
                var boostRewards = wagerValidation?.BetBoosts?.Select(betBoost =>
                    {
                        var enterpriseBetBoostReward = new EnterpriseBetPlacementRewardModel(betBoost);
                        return new BetPlacementRewardModel()
                        {
                            BookieReward = new Reward()
                            {
                                Id = enterpriseBetBoostReward.Id
                            },
                            EnterpriseBetPlacementRewardModel = enterpriseBetBoostReward
                        };
                    });
                
                if (boostRewards != null)
                {
                    rewards.AddRange(boostRewards);
                }
                
                var earlyWinRewards = wagerValidation?.EarlyWins?.Select(earlyWin =>
                    {
                        var enterpriseEarlyWinReward = new EnterpriseBetPlacementRewardModel(earlyWin);
                        return new BetPlacementRewardModel()
                        {
                            BookieReward = new Reward()
                            {
                                Id = enterpriseEarlyWinReward.Id
                            },
                            EnterpriseBetPlacementRewardModel = enterpriseEarlyWinReward
                        };
                    });
                
                if (earlyWinRewards != null)
                {
                    rewards.AddRange(earlyWinRewards);
                }
                
                var qualifyingBetRewards = wagerValidation?.QualifyingBets?.Select(qualifyingBet =>
                    {
                        var enterpriseQualifyingBetReward = new EnterpriseBetPlacementRewardModel(qualifyingBet);
                        return new BetPlacementRewardModel()
                        {
                            BookieReward = new Reward()
                            {
                                Id = enterpriseQualifyingBetReward.Id
                            },
                            EnterpriseBetPlacementRewardModel = enterpriseQualifyingBetReward
                        };
                    });
                
                if (qualifyingBetRewards != null)
                {
                    rewards.AddRange(qualifyingBetRewards);
                }
                
                // An empty result is stored as null, so callers test for null rather than for an
                // empty list.
                ValidRewards = rewards.Count == 0 ? null : rewards;
            }

            if (slipBetContainerViewModel is SlipParlayBetContainerViewModel parlayBetContainer)
            {
                // For a parlay the key from the slip bet is replaced by the parlay's own key, and
                // the count equals the mapped selections, e.g. three mapped selections give 3, or
                // 0 when none are mapped.
                BetSlipReferenceKey = parlayBetContainer.GetSlipParlay(true).BetSlipReferenceKey;
                CombinationCount = wagerValidation?.SelectionsMapped?.Length ?? 0;
            }
        }

        /// <summary>
        /// Finds the first changed outcome whose ProviderOutcomeId matches the single bet's
        /// selected outcome and merges the two into a new OutcomeModel; returns null when there are
        /// no changed outcomes, no selection or no match.
        /// </summary>
        private static OutcomeModel GetSingleBetChangedOutcome(
            SlipSingleBetContainerViewModel singleBet,
            List<CombinationOutcome> changedOutcomes)
        {
            var singleBetOutcome = singleBet.GetSlipSingle().SelectedOutcomeModel?.OutcomeModel;
            if (changedOutcomes != null && singleBet.GetSlipSingle().SelectedOutcomeModel != null)
            {
                var changedOutcome = changedOutcomes.FirstOrDefault(changedOutcome =>
                    changedOutcome.ProviderOutcomeId == singleBetOutcome.providerOutcomeId);
                if (changedOutcome is not null)
                {
                    return new OutcomeModel(changedOutcome, singleBetOutcome);
                }
            }

            return null;
        }

        public SlipBetContainerViewModel SlipBetContainerViewModel { get; }
        public string BetSlipReferenceKey { get; }
        public List<BetPlacementRewardModel> ValidRewards { get; }
        public bool? OutcomesNotCombinable { get; set; }
        public int CombinationCount { get; }
    }
}
