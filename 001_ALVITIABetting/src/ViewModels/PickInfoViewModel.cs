/*
 * Builds the read-only display data for one pick on a placed bet. This covers indentation and
 * connector flags from the pick's position in a parlay or round robin, a relabelled outcome, the
 * displayed and unboosted odds and any reward text. It also records whether the pick falls outside
 * a parlay boost's boosted selections.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    public class PickInfoViewModel
    {
        public PickInfoViewModel(BaseSelectedOutcomeModel selectedOutcomeModel, BetOutcomeModel betOutcomeModel,
            BetModel betModel, bool isFirstPick, bool isLastPick, bool isPartOfParlay, bool isPartOfRoundRobin, string betId = null)
        {
            IsIndented = isPartOfParlay || isPartOfRoundRobin;
            IsFirstPick = isFirstPick;
            IsLastPick = isLastPick;
            // Round-robin picks are indented but never get a connector, and the last parlay pick
            // has none.
            IsConnectorVisible = isPartOfParlay && !isLastPick;
            BetId = betId;
            
            if (betOutcomeModel != null)
            {
                // Only when a bet outcome exists is the outcome wrapped with a label built from
                // its line; otherwise SelectedOutcomeModel stays null. A null participant becomes
                // an empty string, and a null label falls back to OutcomeLabel.
                SelectedOutcomeModel = new BetSlipSelectedOutcomeModel(selectedOutcomeModel,
                    SlipLineViewModel.GetButtonLabel(betOutcomeModel.Line, selectedOutcomeModel.OutcomeModel.label, selectedOutcomeModel.OutcomeModel.participant ?? "") ?? selectedOutcomeModel.OutcomeLabel);
            }

            if (!isPartOfParlay && betModel?.IsRewardUsed == true)
            {
                // Reward text shows only for a non-parlay pick whose bet boost percentage is
                // exactly zero; any null along the chain makes the comparison false.
                if (betModel.PlacedBet.Reward?.EnterpriseBetPlacementRewardModel?.BetBoost?.BoostedPercentage == 0)
                {
                    RewardText = betModel.RewardType;
                }
            }

            // Boost state is taken first from the bet outcome, whose unboosted odds are its
            // current odds or else its played odds. Next comes the selection's unboosted outcome,
            // given in all three odds formats. Otherwise the pick is normal.
            if (betOutcomeModel?.BoostedCurrentOdds != null)
            {
                IsStateBoosted = true;
                UnboostedOdds = OddsConverter.GetOddsLabel(betOutcomeModel.CurrentOdds ?? betOutcomeModel.PlayedOdds);
            }
            else if (selectedOutcomeModel.UnboostedOutcome != null)
            {
                IsStateBoosted = true;
                UnboostedOdds = OddsConverter.GetOddsLabel(new Dictionary<Misc.OddsType, string>
                {
                    {Misc.OddsType.DecimalOdds, selectedOutcomeModel.UnboostedOutcome.oddsDecimalString},
                    {Misc.OddsType.AmericanOdds, selectedOutcomeModel.UnboostedOutcome.oddsAmerican},
                    {Misc.OddsType.FractionalOdds, selectedOutcomeModel.UnboostedOutcome.oddsFractional}});
            }
            else
            {
                IsStateNormal = true;
            }

            // Shown odds prefer boosted, then current, then played, and are null without a bet
            // outcome.
            Odds = betOutcomeModel != null
                ? OddsConverter.GetOddsLabel(betOutcomeModel.BoostedCurrentOdds ?? betOutcomeModel.CurrentOdds ??
                                             betOutcomeModel.PlayedOdds)
                : null;

            if (betModel != null && betModel.PlacedBet.Reward?.EnterpriseBetPlacementRewardModel?.BetBoost?.BoostedSelections?.Length > 0)
            {
                // A pick is marked ineligible only when the boost lists at least one boosted
                // selection and its outcome id is not among them.
                var eligibleSelection = betModel.PlacedBet.Reward.EnterpriseBetPlacementRewardModel.BetBoost.BoostedSelections.Contains(SelectedOutcomeModel?.OutcomeId);
                if (!eligibleSelection)
                {
                    IneligibleForIncrementalParlayBoost = true;
                }
            } 
        }

        public BaseSelectedOutcomeModel SelectedOutcomeModel { get; set; }
        public bool IsConnectorVisible { get; }
        public bool IsIndented { get; }
        public bool IsFirstPick { get; }
        public bool IsLastPick { get; }
        public bool IsStateNormal { get; }
        public bool IsStateBoosted { get; }
        public string Odds { get; }
        public string RewardText { get; private set; }
        public string UnboostedOdds { get; }

        public bool IneligibleForIncrementalParlayBoost { get; }

        public string BetId { get; }
    }
}
