/*
 * Pairs a selection's requested odds and line with those in a new offer and holds the slip line
 * and odds view models that show the difference. When an earlier offer's selection is passed in,
 * its view models and IsOddsChanged flag are reused and updated with the new points and odds.
 * Otherwise fresh view models are built from the requested slip odds, or from the same-game-parlay
 * leg.
 */
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.Interfaces;
using System;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Models
{
    public class NewOfferSelection
    {
        public NewOfferSelection(ISlipOdds requestedSlipOdds, BaseSelectedOutcomeModel requestedSelection, Selection newSelection, NewOfferSelection previousNewOfferSelection, Action updateButton)
        {
            if (previousNewOfferSelection != null)
            {
                IsOddsChanged = previousNewOfferSelection.IsOddsChanged;
                SlipLine = previousNewOfferSelection?.SlipLine;
                SlipOdds = previousNewOfferSelection?.SlipOdds;
                if (newSelection != null)
                {
                    SlipLine?.UpdateChangedLine(newSelection.Points);
                    SlipOdds.UpdateEnterpriseOdds(newSelection.DisplayOdds, newSelection.TrueOdds);
                }
            }
            else
            {
                // Odds count as changed if the slip already flagged a change, or if the outcome's
                // display odds differ from the new selection's.
                IsOddsChanged = requestedSlipOdds.IsStateOddsChanged || requestedSelection.OutcomeModel?.SelectionDisplayOdds != newSelection?.DisplayOdds;
             
                SlipLine = new SlipLineViewModel(requestedSelection.OutcomeLabel, requestedSelection?.OutcomeModel?.label, requestedSelection.OutcomeModel?.line, updateButton, requestedSelection.OutcomeModel?.participant);
                if (newSelection != null)
                    SlipLine?.UpdateChangedLine(newSelection.Points);
                // A missing TrueOdds on the new selection becomes 0.
                SlipOdds = new NewOfferSlipOddsViewModel(requestedSlipOdds, (newSelection?.TrueOdds).GetValueOrDefault(), newSelection?.DisplayOdds, updateButton);
            }
        }

        public NewOfferSelection(SameGameParlaySelectionModel requestedSelection, Selection newSelection, NewOfferSelection previousNewOfferSelection, Action updateButton)
        {
            if (previousNewOfferSelection != null)
            {
                IsOddsChanged = previousNewOfferSelection.IsOddsChanged;
                SlipLine = previousNewOfferSelection?.SlipLine;
                SlipOdds = previousNewOfferSelection?.SlipOdds;
                SlipLine?.UpdateChangedLine(newSelection.Points);
            }
            else
            {
                // SGP legs never flag an odds change here, and SlipOdds is left unset.
                IsOddsChanged = false;
                SlipLine = new SlipLineViewModel(requestedSelection.SelectionNameWithLine, requestedSelection.SelectionName, requestedSelection.Points, updateButton, null);
                SlipLine?.UpdateChangedLine(newSelection.Points);
            }

            // This runs on both paths, so the line change is accepted as soon as it is recorded.
            SlipLine?.AcceptLineChange();
        }

        public bool IsOddsChanged { get; set; }
        public bool IsPointsChanged => SlipLine.IsLineChanged;
        public string DisplayOdds { get; set; }
        public decimal? TrueOdds { get; set; }
        public ISlipLineViewModel SlipLine { get; set; }
        public ISlipOdds SlipOdds { get; set; }

        public double OddsChangeArrowRotation { get; set; }
    }
}
