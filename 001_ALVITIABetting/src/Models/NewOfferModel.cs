/*
 * Builds the model of a new offer for a bet by copying ids, odds, line, stake and delay from the
 * place-bet response and the placed bet. It then builds one NewOfferSelection per selection, keyed
 * by id. When a previous offer is passed in, the count rises by one and selections with the same
 * id reuse that offer's line and odds view models. The update-button callback is passed to every
 * selection and can be swapped later with UpdateButtonAction. AcceptOddsChanges and
 * AcceptLineChanges then walk the selections to accept what changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;

namespace ALVITIA.Betting.Models
{
    public class NewOfferModel
    {
        /// <summary>
        /// This callback goes to every NewOfferSelection built here. It is stored before the null
        /// check, so it is set even when the constructor returns early.
        /// </summary>
        private Action _updateButton;
        
        public NewOfferModel(PlaceBetResponse placedBetResponse, PlacedBet placedBet,
            SlipBetContainerViewModel requestedBet, NewOfferModel previousNewOffer, Action updateButton)
        {
            _updateButton = updateButton;
            // If either input is null the constructor stops here. SelectionsDictionary and
            // PendingBet stay null, NewOfferCount stays 0 and ExpirationTimeUtc keeps its default.
            if (placedBetResponse == null || placedBet == null)
            {
               return;
            }

            BetWaitingId = placedBetResponse.WaitingBetId;
            // A missing DelayPeriod becomes 0, both here and in the expiry time below.
            DelayPeriod = placedBet.DelayPeriod.GetValueOrDefault();

            TrueOdds = placedBet.TrueOdds;

            // Line is taken only when the response has exactly one selection. For multi-selection
            // bets it stays null.
            if (placedBetResponse.Selections?.Length == 1)
            {
                Line = placedBetResponse.Selections[0]?.Points;
            }
            
            NewOfferId = placedBetResponse.NewOfferId;
            DisplayOdds = placedBet.DisplayOdds;

            ApprovedStake = placedBet.Stake;
            // Falls back to 0 when the requested bet has no input stake, so any nonzero approved
            // stake then counts as a stake change.
            AttemptedStake = requestedBet?.SlipBetViewModel?.InputStake?.StakeAmount ?? 0;
            if (ApprovedStake != AttemptedStake)
            {
                IsStakeChanged = true;
            }

            // The first offer counts as 1 and each offer built from a previous one adds 1. For
            // example, the third offer in a chain gets 3.
            NewOfferCount = previousNewOffer == null ? 1 : previousNewOffer.NewOfferCount + 1;
            
            // Passing the previous offer's dictionary lets selections with the same id carry over
            // their earlier view models.
            SelectionsDictionary = GetSelectionsDictionary(requestedBet, placedBetResponse?.Selections, previousNewOffer?.SelectionsDictionary, placedBetResponse);
            PendingBet = new PendingBetModel { SelectionIds = placedBetResponse.Selections?.Select(selection => selection.Id).ToList() };

            // Expiry is the status update time plus the delay. For example, a status time T with a
            // 10-second delay gives T plus 10 seconds.
            ExpirationTimeUtc = placedBet.StatusUpdateTime.AddSeconds(placedBet.DelayPeriod.GetValueOrDefault());
        }

        /// <summary>
        /// Picks the mapping by the runtime type of the requested bet: SGP single, plain single,
        /// round robin, non-teaser parlay or progressive parlay. Any other type, or null, yields
        /// null.
        /// </summary>
        private Dictionary<string, NewOfferSelection> GetSelectionsDictionary(SlipBetContainerViewModel requestedBet,
            Selection[] newSelections, Dictionary<string, NewOfferSelection> previousSelectionsDictionary, PlaceBetResponse placeBetResponse)
        {
            if (requestedBet is SlipSingleBetContainerViewModel single)
            {
                var outcome = single.GetSlipSingle().SelectedOutcomeModel;
                
                if (single.GetSlipSingle().IsSGP)
                {
                    // For a same-game-parlay single there is one entry per new selection. Each
                    // entry is paired with the SGP leg whose SelectionId matches, or with null if
                    // none matches.
                    return newSelections.ToDictionary(selection => selection.Id, selection =>
                        new NewOfferSelection(outcome.SGPModel?.SelectionsToAdd?.FirstOrDefault(sGPSelection => sGPSelection.SelectionId == selection.Id), selection, 
                            GetPreviousNewOfferSelection(selection.Id, previousSelectionsDictionary), _updateButton));
                }
                
                // For a plain single there is one entry, keyed by the requested outcome id. It is
                // paired with the first new selection, or with null when there is none.
                string outcomeId = outcome.OutcomeId;
                return new Dictionary<string, NewOfferSelection>{{outcomeId,
                    new NewOfferSelection(single.SlipBetViewModel.SlipOdds, outcome, newSelections?.FirstOrDefault(),
                        GetPreviousNewOfferSelection(outcomeId, previousSelectionsDictionary), _updateButton)}};
            }
            
            if (requestedBet is SlipRoundRobinBetContainerViewModel slipRoundRobin)
            {
                return newSelections.ToDictionary(selection => selection.Id, selection =>
                {
                    var outcomeId = selection.Id;
                    // A leg matches by its current outcome id or when IsPreviousOutcomeForBet
                    // accepts the id.
                    var single = slipRoundRobin?.SinglesInRoundRobin?.FirstOrDefault(single =>  single.SlipSingle.SelectedOutcomeModel.OutcomeId == outcomeId || single.SlipSingle.IsPreviousOutcomeForBet(outcomeId));
                    return new NewOfferSelection(single.SlipOdds, single.SlipSingle.SelectedOutcomeModel, selection, 
                        GetPreviousNewOfferSelection(outcomeId, previousSelectionsDictionary), _updateButton);
                });
            }

            // Parlays with teasers selected skip this branch and end in the final null.
            if (requestedBet is SlipParlayBetContainerViewModel parlayContainer && !parlayContainer.AreTeasersSelected)
            {
                return newSelections.ToDictionary(selection => selection.Id, selection =>
                {
                    var outcomeId = selection.Id;
                    var single =  parlayContainer.SinglesInParlay?.FirstOrDefault(single => single.SlipSingle.SelectedOutcomeModel.OutcomeId == outcomeId || single.SlipSingle.IsPreviousOutcomeForBet(outcomeId));
                    return new NewOfferSelection(single.SlipOdds, single.SlipSingle.SelectedOutcomeModel, selection, 
                        GetPreviousNewOfferSelection(outcomeId, previousSelectionsDictionary), _updateButton);
                });
            }

            if (requestedBet is SlipProgressiveParlayContainerViewModel progressiveParlayContainerViewModel)
            {
                // Progressive parlays are keyed from SelectionsForProgressiveParlay rather than
                // Selections, and every entry shares the container's SlipOdds.
                return placeBetResponse.SelectionsForProgressiveParlay.ToDictionary(selection => selection.Id, selection =>
                {
                    var outcomeId = selection.Id;
                    var single = progressiveParlayContainerViewModel.ProgressiveParlayOutcome?.SelectedOutcomeModels?.FirstOrDefault(single=>single.OutcomeId == outcomeId);
                    return new NewOfferSelection(progressiveParlayContainerViewModel.SlipOdds, single, selection,
                        GetPreviousNewOfferSelection(outcomeId, previousSelectionsDictionary),
                        _updateButton);
                });
            }

            return null;
        }

        public bool WasAccepted { get; set; }

        /// <summary>The bet the offer is for, by its selections.</summary>
        public PendingBetModel PendingBet { get; }

        /// <summary>
        /// Lists the ids of the selections the offer covers. The list is null when the response has
        /// no selections.
        /// </summary>
        public class PendingBetModel
        {
            public List<string> SelectionIds { get; set; }
        }
        public Dictionary<string, NewOfferSelection> SelectionsDictionary { get; }
        public string BetWaitingId { get; }
        public string NewOfferId { get; }
        public decimal? TrueOdds { get; }
        public decimal? Line { get; }
        public string DisplayOdds { get; }
        public decimal ApprovedStake { get; }
        public decimal AttemptedStake { get; }
        public bool IsStakeChanged { get; }
        public int DelayPeriod { get; }
        public DateTime ExpirationTimeUtc { get; }

        /// <summary>
        /// Returns the earlier offer's selection with the same id. It returns null when there is no
        /// earlier dictionary or no match, and NewOfferSelection then builds fresh view models.
        /// </summary>
        private NewOfferSelection GetPreviousNewOfferSelection(string selectionId,
            Dictionary<string, NewOfferSelection> previousSelectionsDictionary)
        {
            if (previousSelectionsDictionary != null &&
                previousSelectionsDictionary.TryGetValue(selectionId, out var previousSelection))
            {
                return previousSelection;
            }

            return null;
        }

        public int NewOfferCount { get; set; }

        /// <summary>
        /// Hands a new place-bet button callback to each selection's odds and line view models, so
        /// their later changes notify the current button.
        /// </summary>
        internal void UpdateButtonAction(Action updatePlaceBetButtonState)
        {
            foreach (var selection in SelectionsDictionary.Values)
            {
                selection.SlipOdds?.UpdateButtonAction(updatePlaceBetButtonState);
                selection.SlipLine.UpdateButtonAction(updatePlaceBetButtonState);
            }
        }

        /// <summary>
        /// Marks each selection's odds change as accepted. A null dictionary, selection or SlipOdds
        /// is skipped.
        /// </summary>
        public void AcceptOddsChanges()
        {
            foreach (var selection in SelectionsDictionary?.Values ?? Enumerable.Empty<NewOfferSelection>())
            {
                selection?.SlipOdds?.AcceptOddsChange();
            }
        }

        /// <summary>
        /// Marks each selection's line change as accepted, with the same null skipping as
        /// AcceptOddsChanges.
        /// </summary>
        public void AcceptLineChanges()
        {
            foreach (var selection in SelectionsDictionary?.Values ?? Enumerable.Empty<NewOfferSelection>())
            {
                selection?.SlipLine?.AcceptLineChange();
            }
        }
    }
}
