/*
 * Computes fixed title-row data for a multi-pick bet from a ParlayBetModel that may be null. This
 * covers the name, teaser and SGPPlus flags, reward text, boost percentage badge, boost ladder
 * modal, and ineligible-picks disclaimer. Every value is set in the constructor, and no change
 * notifications are raised. The reward section runs only when a reward was used and a BetBoost is
 * present. The odds section sets exactly one of IsStateBoosted and IsStateNormal and chooses
 * display odds through null-coalescing fallbacks.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Views;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;
namespace ALVITIA.Betting.ViewModels
{
    public class MultiplePickBetTitleViewModel
    {
        public MultiplePickBetTitleViewModel(string betName, ParlayBetModel betModel, bool isTeaser, bool isSGPPlus)
        {
            BetBoostPercentageIncreaseViewModel = new BetBoostPercentageIncreaseViewModel(BetBoostPercentageIncreaseViewThemeEnum.Bet);

            // LearnMoreCommand reads the ParlayBoostLadderModal property when it runs, so it opens
            // the modal created on the next line, or any later replacement set through the public
            // setter. The disclaimer shares this command.
            LearnMoreCommand = new Command(GoToBetBoostLadder);
            ParlayBoostLadderModal = new ParlayBoostLadderModal();
            BetBoostIneligiblePicksDisclaimerViewModel = new BetBoostIneligiblePicksDisclaimerViewModel(LearnMoreCommand, false);

            BetName = betName;
            
            IsTeaser = isTeaser;
            IsSGPPlus = isSGPPlus;

            if (betModel?.IsRewardUsed == true)
            {
                RewardText = betModel.RewardType;

                BetBoost = betModel?.PlacedBet?.Reward?.EnterpriseBetPlacementRewardModel?.BetBoost;

                if (BetBoost != null)
                {
                    // A missing percentage is treated as 0.
                    BetBoostPercentage = BetBoost.BoostedPercentage ?? 0;
                    BetBoostPercentageIncreaseViewModel.ShowViewAndSetText(BetBoostPercentage);

                    string bonusText = betModel?.PlacedBet?.Reward?.BookieReward?.BonusText;
                    List<CombinationPercentage> combinationPercentages = betModel?.PlacedBet?.Reward?.EnterpriseBetPlacementRewardModel?.CombinationPercentages;

                    ParlayBoostLadderModal.PopulateModalValues(BetBoostPercentage, bonusText, combinationPercentages);
                    BetBoostPercentageIncreaseViewModel.ParlayBoostLadderModal = ParlayBoostLadderModal;

                    // For example, five picks with three boosted selections sets the disclaimer
                    // with 3. BoostedSelections must be non-null here.
                    if (betModel.NumPicks > BetBoost.BoostedSelections.Length)
                    {
                        BetBoostIneligiblePicksDisclaimerViewModel.SetIneligiblePicksLabelTextAndMakeViewVisible(BetBoost.BoostedSelections.Length);
                    }
                }
            }

            if (betModel?.AreTotalOddsBoosted == true)
            {
                IsStateBoosted = true;
                // Played odds take priority as the pre-boost figure, with current odds as the
                // fallback.
                UnboostedOdds = OddsConverter.GetOddsLabel(betModel.TotalPlayedOdds ?? betModel.TotalCurrentOdds);
            }
            else
            {
                IsStateNormal = true;
            }

            // The fallback order is boosted, then current, then played. A null model gives null
            // Odds while IsStateNormal is true.
            Odds = betModel == null ? null : OddsConverter.GetOddsLabel(betModel.TotalCurrentOddsBoosted ?? betModel.TotalCurrentOdds ?? betModel.TotalPlayedOdds);
        }

        private void GoToBetBoostLadder(object obj)
        {
            ParlayBoostLadderModal.GoToBetBoostLadder();
        }

        public Command LearnMoreCommand { get; }
        public string Odds { get; }
        public string BetName { get; }
        public ParlayBoostLadderModal ParlayBoostLadderModal { get; set; }
        public string RewardText { get; }
        public bool IsStateNormal { get; }
        public bool IsStateBoosted { get; }
        public string UnboostedOdds { get; }
        public bool IsTeaser { get; }
        public bool IsSGPPlus { get; }
        public BetBoost BetBoost { get; }
        public int BetBoostPercentage { get; }
        public BetBoostPercentageIncreaseViewModel BetBoostPercentageIncreaseViewModel { get; }
        public BetBoostIneligiblePicksDisclaimerViewModel BetBoostIneligiblePicksDisclaimerViewModel { get; }

        private Command _ineligiblePickDisclaimerCommand { get; set; }
    }
}
