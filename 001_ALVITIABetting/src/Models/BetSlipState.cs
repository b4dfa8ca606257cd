/*
 * Manages the bet slip's selected outcomes: bulk adds from deep links or into a progressive
 * parlay, restoring same-game parlays saved from the last session, removing closed, suspended or
 * duplicate picks, and clearing the slip. The removal paths first edit SelectedOutcomes and the
 * same-game parlay or progressive parlay view models, then call UpdateSelectedOutcomes to
 * recompute bets. After that they either close the slip when no valid outcomes remain or invoke
 * RemoveViewAction on the singles that disappeared. Bet placement is bracketed by
 * StartBetPlacement and EndBetPlacement, which set and reset button busy state and the app-wide
 * IsPlacingBet flag. Shared state sits in BetSlipBindingContext, SelectedOutcomes, the bet slip
 * navigator and the same-game parlay data-processing service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models.ProgressiveParlay;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Betting.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using ComponentModel = System.ComponentModel;

namespace ALVITIA.Betting.Models
{
    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        /// <summary>
        /// Merges picks into the one progressive parlay bet, creating its container on first use.
        /// The parlay's outcome is added to SelectedOutcomes only when no progressive parlay entry
        /// is already there.
        /// </summary>
        private void AddMultipleProgressiveParlayPicksAtOnce(IReadOnlyList<BaseSelectedOutcomeModel> picks,
            bool shouldUpdateSelectedOutcomes = true)
        {
            if (BetSlipBindingContext.ProgressiveParlayBet?.ProgressiveParlayOutcome == null)
            {
                BetSlipBindingContext.ProgressiveParlayBet = new SlipProgressiveParlayContainerViewModel(new ProgressiveParlayOutcomeModel(picks.ToList()), _navigationContext, _featureManagerHelper, this, _xamarinTracker);
            }
            else
            {
                // Union keeps each pick once by the models' equality, so existing [A, B] plus new
                // [B, C] becomes [A, B, C].
                List<BaseSelectedOutcomeModel> selectedOutcomeModels = BetSlipBindingContext
                    .ProgressiveParlayBet?.ProgressiveParlayOutcome?.SelectedOutcomeModels
                    ?.Union(picks)?.ToList();
                BetSlipBindingContext.ProgressiveParlayBet.UpdateSelectedOutcomes(selectedOutcomeModels);
            }
            
            // Read after the branch so it refers to the newly created or just-updated outcome.
            var progressiveParlayOutcome = BetSlipBindingContext.ProgressiveParlayBet?.ProgressiveParlayOutcome;
            if (!SelectedOutcomes.Any(it => it.IsProgressiveParlay))
            {
                SelectedOutcomes.Add(progressiveParlayOutcome);
            }

            // Passing false lets a caller batch several changes and recompute bets once later.
            if (shouldUpdateSelectedOutcomes)
            {
                UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_AddMultipleProgressiveParlayPicksAtOnce, 
                                       true, RemoveAllPicksStrategy.FromClearAllButton);
            }

            // A hidden or invalid parlay stays in SelectedOutcomes but gets no blurbs and is not
            // pushed onto the bet slip stack.
            if (BetSlipBindingContext.ProgressiveParlayBet?.IsProgressiveParlayVisible == false || 
                BetSlipBindingContext.ProgressiveParlayBet?.ProgressiveParlayOutcome?.IsValidProgressiveParlay == false)
            {
                return;
            }

            // Not awaited; any exception goes to the default handler while the stack push below
            // runs at once.
            UpdateBlurbsAsync(BetSlipBindingContext.ProgressiveParlayBet.ProgressiveParlayOutcome.SelectedOutcomeModels.ToList())
                .DKHandleExceptionDefault();
            _betSlipNavigator.AddToBetSlipStack(BetSlipBindingContext.ProgressiveParlayBet);
        }

        /// <summary>
        /// Loads last-session same-game parlays. Only non-in-house ones are revalidated. An outcome
        /// is returned and flagged FromPreviousSession only if it has more than one selection and
        /// passed validation. Every loaded outcome, returned or not, is still offered to the
        /// data-processing cache. An empty list comes back when nothing was stored.
        /// </summary>
        public async Task<List<BaseSelectedOutcomeModel>> LoadPreviousSGPs()
        {
            var outcomesFromLastSession = await _outcomesModule.GetSGPOutcomesFromLastSession();
            if (!outcomesFromLastSession.AnyAndNotNull())
            {
                return new List<BaseSelectedOutcomeModel>();
            }

            var sgpOutcomesToReturn = new List<BaseSelectedOutcomeModel>();

            foreach (var sgpOutcome in outcomesFromLastSession)
            {
                var validSGP = true;
                if (!sgpOutcome.SGPModel.IsInHouseSgp)
                {
                    validSGP = await sgpOutcome.ValidateSGPOnStartup();
                }

                if (sgpOutcome.SGPModel.SelectionsToAdd.Count > 1 && validSGP)
                {
                    sgpOutcome.SGPModel.FromPreviousSession = true;
                    sgpOutcomesToReturn.Add(sgpOutcome);
                }
                _sameGameParlayDataProcessingService?.TryAddToCache(sgpOutcome.SGPModel);
            }

            // The tracking cache receives only the outcomes being returned, not the rejected ones.
            foreach (var sgpOutcomesToAdd in sgpOutcomesToReturn)
            {
                _betslipTrackingHelper.AddSGPsToCache(sgpOutcomesToAdd);
            }

            return sgpOutcomesToReturn;
        }

        /// <summary>
        /// Drops the matching selection from every SGP outcome of the given provider event.
        /// Outcomes without an SGPModel or for other events are skipped, and an unknown selection
        /// id is ignored.
        /// </summary>
        public void RemovePickFromSGP(string providerEventID, string selectionID)
        {
            SelectedOutcomes.ForEach(selectedOutcome =>
            {
                if (selectedOutcome.SGPModel == null || selectedOutcome.SGPModel.ProviderEventId != providerEventID)
                {
                    return;
                }

                var correctSelection = selectedOutcome.SGPModel.SelectionsToAdd.FirstOrDefault(selection => selection.SelectionId == selectionID);
                if (correctSelection != null)
                {
                    selectedOutcome.SGPModel.SelectionsToAdd.Remove(correctSelection);
                }
            });

            // With the smart bet slip feature on, no recalculation is triggered here.
            if (!FeatureManager.IsSBSmartBetSlipEnabled())
            {
                UpdateOutcomesOnSgpChange(CalculateBetsCaller.BetSlipState_RemovePickFromSGP, true);
            }
        }

        /// <summary>
        /// Resolves deep-linked outcome ids into models and adds them. The whole run holds
        /// _goToBetSlipSemaphore, so overlapping deep links are processed one at a time.
        /// </summary>
        public async Task AddOutcomesFromDeepLink(List<string> outcomeIds, List<string> wagers = null, Dictionary<string,string> socialShareIdsLookup = null,
            string shareOrigin = null, string bonusId = null, bool isStrapline = false, bool isOfferCard = false, bool isSocial = false)
        {
            await _goToBetSlipSemaphore.WaitAsync();
            try
            {

            var selectedOutcomeModels =  await _outcomesModule.GetSelectedOutcomeModels(outcomeIds, true, false, socialShareIdsLookup, 
                bonusId, isStrapline, isOfferCard, isSocial);

            // When selectedOutcomeModels is null the sum is null, the comparison below is false,
            // and the flow reaches the error toast. When the current unique count plus the new
            // count exceeds OBVORIO_MAX_SELECTED_OUTCOMES, none of the new picks is added.
            var newPickCountAfterAdd = GetUniqueSelectionsCount() + selectedOutcomeModels?.Count;
            int maximumOutcomes = OBVORIO_MAX_SELECTED_OUTCOMES;

            if (newPickCountAfterAdd > maximumOutcomes)
            {
                _betSlipStateHandlers.MaxSelectedOutcomesReached(this, new ComponentModel.PropertyChangedEventArgs(OBVORIO_MAX_SELECTED_OUTCOMES.ToString()));
            }
            else if (selectedOutcomeModels.AnyAndNotNull())
            {
                if (socialShareIdsLookup is not null)
                {
                    foreach (var selection in selectedOutcomeModels)
                    {
                        // Only outcomes that have an entry in the lookup get a share id and the
                        // share origin.
                        if (socialShareIdsLookup.ContainsKey(selection.OutcomeId))
                        {
                            selection.SocialShareId = socialShareIdsLookup[selection.OutcomeId];
                            selection.SocialShareOrigin = shareOrigin;
                        }
                    }
                }

                var shouldIgnoreBetslipNavigation = false;
                // Kept on the state together with the deep-linked ids so the bonus can be attached
                // to those outcomes.
                if (bonusId != null)
                {
                    BonusIdToAdd = bonusId;
                    OutcomeIdsToAddBonus = outcomeIds;
                }

                // One pick goes through ProposeAdditionPrivate, whose result can suppress
                // navigation. Several picks go through AddMultiplePicksAtOnce and always lead to
                // the slip opening unless quick parlay mode is on.
                if (selectedOutcomeModels.Count == 1)
                {
                    shouldIgnoreBetslipNavigation = ProposeAdditionPrivate(selectedOutcomeModels.FirstOrDefault());
                }
                else if (selectedOutcomeModels.Count > 1)
                {
                    AddMultiplePicksAtOnce(selectedOutcomeModels);
                }

                // Runs after the picks are added, because AddWagersToBets looks up the singles
                // that now exist in BetSlipBindingContext.SingleBets.
                if (wagers != null)
                {
                    AddWagersToBets(selectedOutcomeModels, wagers); 
                }

                if (!shouldIgnoreBetslipNavigation && !IsQuickParlayMode)
                {
                    await BettingApp.Instance.BetSlipNavigator.OpenBetSlip(BettingApp.Instance.BetSlipState);
                }
            }
            else
            {
                ToastMessageUtil.LongToast(Strings.BetSlipDeepLinkError);
            }

            }
            finally
            {
                // The semaphore is released whether or not a step above throws.
                _goToBetSlipSemaphore.Release();
            }
        }

        /// <summary>
        /// Stakes are matched to single bets by position: the i-th matching single gets wagers[i].
        /// For example, two matched singles and wagers ["5", "10"] give stakes 5 and 10. Matched
        /// singles beyond the last wager get no stake.
        /// </summary>
        private void AddWagersToBets(List<BaseSelectedOutcomeModel> selectedOutcomeModels, List<string> wagers)
        {
            // Singles are matched by provider offer id, not by outcome id.
            var selectedOutcomeIds = selectedOutcomeModels.Select(selectedOutcomeModel => selectedOutcomeModel.OutcomeModel.providerOfferId);
            var singleBetsToAddWagerTo = BetSlipBindingContext.SingleBets?.Where(single => selectedOutcomeIds.Contains((single.SlipBetViewModel as SlipSingleViewModel)?.SelectedOutcomeModel.ProviderOfferId)).ToList();
            foreach (var singleBet in singleBetsToAddWagerTo)
            {
                // Position within the filtered list, which decides which wager string the single
                // gets.
                var singleBetIndex = singleBetsToAddWagerTo.IndexOf(singleBet);
                if (singleBetIndex < wagers.Count)
                    singleBet.SlipBetViewModel.InputStake.SetInputText(wagers[singleBetIndex]);
            }
        }

        /// <summary>
        /// Removes picks that can no longer be bet. Plain singles are judged by their offer flags
        /// and other picks by the odds of their single view model. A progressive parlay is trimmed
        /// rather than removed unless none of its picks survive. Same-game parlay legs are removed
        /// through their view models.
        /// </summary>
        public async void RemoveAllClosedAndSuspendedPicks()
        {
            // Captured before removal so the singles that disappear can be found afterwards and
            // their views removed.
            List<SlipSingleBetContainerViewModel> singlesBeforeRemoval = BetSlipBindingContext.SingleBets;
            SelectedOutcomes.RemoveAll(pick =>
            {
                // A plain single is removed at once when its offer is not open, including when it
                // has no outcome model, or when it is suspended.
                if ((pick.SGPModel == null && (pick.OutcomeModel?.IsOfferOpen != true || pick.OutcomeModel?.IsOfferSuspended == true)) && !pick.IsProgressiveParlay)
                {
                    return true;
                }

                ISlipOdds singleSlipOdds;
                if (pick.IsProgressiveParlay)
                {
                    var selectedPicks = BetSlipBindingContext.ProgressiveParlayBet.ProgressiveParlayOutcome
                        .SelectedOutcomeModels;
                    
                    var closedOrSuspendedPicks = selectedPicks
                        .Where(it => !it.OutcomeModel.IsOfferOpen || it.OutcomeModel.IsOfferSuspended).ToList();

                    if (closedOrSuspendedPicks.Count == 0)
                    {
                        return false;
                    }
                    
                    // Example: 4 picks with 1 closed leaves 3 valid ones, and the parlay is
                    // updated to those 3. If 3 is below the minimum, the parlay leaves the
                    // navigator stack but stays selected. When all picks are closed, the parlay is
                    // disposed and its entry removed.
                    var validPicksCount = selectedPicks.Count - closedOrSuspendedPicks.Count;
                    if (validPicksCount == 0)
                    {
                        _betSlipNavigator.RemoveProgressiveParlayFromBetSlipStack();
                        DisposeProgressiveParlayBet();
                        return true;
                    }

                    var validPicks = selectedPicks.Except(closedOrSuspendedPicks).ToList();
                    BetSlipBindingContext.ProgressiveParlayBet.UpdateSelectedOutcomes(validPicks);
                    if (validPicksCount < ProgressiveParlayConstants.MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES)
                    {
                        _betSlipNavigator.RemoveProgressiveParlayFromBetSlipStack();
                    }

                    return false;
                }
                else
                {
                    // Finds the pre-removal single whose stack id equals either the outcome id or
                    // the SGP id, and uses its odds to decide.
                    singleSlipOdds = singlesBeforeRemoval
                        ?.FirstOrDefault(single => (new[] { pick.OutcomeId, pick.SGPModel?.Id }).Contains(single.GetSlipSingle()?.SingleInStackId))?.GetSlipSingle()?.SlipOdds;
                }

                if ((singleSlipOdds?.IsClosed == true) || singleSlipOdds?.IsSuspended == true)
                {
                    return true;
                }

                return false;
            });

            // Same-game parlay legs are handled separately: legs whose market is closed or
            // suspended are removed from each SGP view model.
            foreach (var sgpPick in BetSlipBindingContext.SGPSingleBets)
            {
                var closedOrSuspendedSgpPickIds = GetClosedOrSuspendedSelectionIdsFromSgp(sgpPick.GetSlipSingle().SGPModel);
                var closedOrSuspendedSgpPicks = sgpPick.GetSlipSingle().SGPPicks?.Where(pick =>
                    closedOrSuspendedSgpPickIds.Contains(pick.SelectionId)).ToList() ?? new List<SGPPickInfoViewModel>();
                var sgpSingle = sgpPick.GetSlipSingle();
                if (sgpSingle is SlipSameGameParlayViewModel sgpViewModel)
                {
                    await sgpViewModel.RemoveSelectionAsync(closedOrSuspendedSgpPicks);
                    // With the smart bet slip feature on, an SGP left with one leg that duplicates
                    // a plain single is dropped.
                    if (FeatureManager.IsSBSmartBetSlipEnabled())
                    {
                        RemoveSgpOnSinglePick(sgpViewModel.EventId, sgpViewModel);
                    }
                }
            }

            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_RemoveAllClosedPicks, true, RemoveAllPicksStrategy.FromClearAllButton);

            // Closing is posted to the main thread. Otherwise only the views of the singles that
            // vanished are removed.
            if (NumberOfValidOutcomes() == 0)
            {
                Device.BeginInvokeOnMainThread(async () => await _betSlipNavigator.CloseBetSlip());
            }
            else
            {
                singlesBeforeRemoval.Except(BetSlipBindingContext.SingleBets).ToList().
                    ForEach(pick => pick.RemoveViewAction?.Invoke());
            }

            _sameGameParlayDataProcessingService?.RemoveAllNotValidPicks(true);
        }

        /// <summary>
        /// Removes plain singles whose outcome ids are in selectionIds, and the same selection ids
        /// from the SGP for eventID. Then it recalculates and either closes the slip or removes the
        /// vanished views.
        /// </summary>
        public async Task RemoveAllDuplicatePicks(string eventID, List<string> selectionIds)
        {
            var singlesBeforeRemoval = BetSlipBindingContext.SingleBets;
            foreach (var selectedOutcome in ReadOnlySelectedOutcomes)
            {
                if (selectedOutcome.SGPModel == null && 
                    selectionIds.Contains(selectedOutcome.OutcomeId) && !selectedOutcome.IsProgressiveParlay)
                {
                    // Stack entries are removed in a separate pass before SelectedOutcomes itself
                    // is filtered by RemoveAll.
                    _betSlipNavigator.RemoveFromBetSlipStack(selectedOutcome.OutcomeId, BetSlipItemsStackType.SameGameParlays);
                }
            }
            
            SelectedOutcomes.RemoveAll(pick => pick.SGPModel == null && 
                                               selectionIds.Contains(pick.OutcomeId) && !pick.IsProgressiveParlay);
            
            var singleSGPViewModel = GetSGPContainerByProviderEventIdIfExists(eventID)?.GetSlipSingle();
            if (singleSGPViewModel is SlipSameGameParlayViewModel sgpViewModel)
            {
                // Leg removals are batched between Begin and End. The finally block ensures
                // EndSGPPicksUpdate runs even if a removal throws.
                sgpViewModel.BeginSGPPicksUpdate();

                try
                {
                    // Iterates a copy because RemoveSelectionAsync changes SGPPicks during the
                    // loop.
                    foreach (var sgpPick in sgpViewModel.SGPPicks.ToList())
                    {
                        if (selectionIds.Contains(sgpPick.SelectionId))
                        {
                            await sgpViewModel.RemoveSelectionAsync(sgpPick, true, false);
                        }
                    }
                }
                finally
                {
                    sgpViewModel.EndSGPPicksUpdate();
                }
                
                RemoveSgpOnSinglePick(eventID, sgpViewModel);
            }

            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_RemoveAllDuplicatePicks, true, RemoveAllPicksStrategy.FromClearAllButton);

            if (NumberOfValidOutcomes() == 0)
            {
                Device.BeginInvokeOnMainThread(async () => await _betSlipNavigator.CloseBetSlip());
            }
            else
            {
                singlesBeforeRemoval.Except(BetSlipBindingContext.SingleBets).ToList().
                    ForEach(pick => pick.RemoveViewAction?.Invoke());
            }
        }

        /// <summary>
        /// Collapses an SGP that is down to one leg when a plain single with that same outcome id
        /// already exists. Example: an SGP holding only leg X plus a single X leaves just single X,
        /// and the SGP is removed from the slip and from the cache.
        /// </summary>
        private void RemoveSgpOnSinglePick(string eventID, SlipSameGameParlayViewModel sgpViewModel)
        {
            if (sgpViewModel.SGPPicks.Count != 1)
            {
                return;
            }

            var outcomeId = sgpViewModel.SGPPicks.Select(it => it.SelectionId).FirstOrDefault();
            if (outcomeId == null)
            {
                return;
            }

            var isThereASinglePickWithTheSameId = SelectedOutcomes
                .FirstOrDefault(it => !it.IsProgressiveParlay && 
                                      it.SGPModel == null && 
                                      it.OutcomeId == outcomeId) != null;
            
            if (!isThereASinglePickWithTheSameId)
            {
                return;
            }

            // The SGP outcome is found by EventId on its model; the removal and cache calls
            // receive null when none matches.
            var sgpModelOutcomeToRemove = SelectedOutcomes.FirstOrDefault(it => it.SGPModel != null && it.SGPModel.EventId == eventID);
            RemoveSGPByOutcomeModel(sgpModelOutcomeToRemove);
            _sameGameParlayDataProcessingService?.TryRemoveFromCache(sgpModelOutcomeToRemove?.SGPModel);
        }
        
        /// <summary>
        /// Returns null for a null model; otherwise the ids of selections whose market is closed or
        /// suspended.
        /// </summary>
        private IList<string> GetClosedOrSuspendedSelectionIdsFromSgp(SameGameParlayModel sgpModel) => sgpModel is null
            ? null
            : sgpModel.Selections?.Where(it => !it.IsMarketOpen || it.IsSuspended).Select(it => it.Id).ToArray();

        /// <summary>
        /// Only the clear-all strategy wipes the same-game parlay service data. The slip is closed
        /// before bets are recalculated.
        /// </summary>
        public async Task RemoveAllPicks(RemoveAllPicksStrategy removeAllPicksStrategy)
        {
            if (removeAllPicksStrategy == RemoveAllPicksStrategy.FromClearAllButton)
            {
                _sameGameParlayDataProcessingService?.TryRemoveAllData(removeAllPicksStrategy);
            }
            SelectedOutcomes.Clear();
            _betSlipNavigator.RemoveProgressiveParlayFromBetSlipStack();
            DisposeProgressiveParlayBet();

            await _betSlipNavigator.CloseBetSlip();
            UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_RemoveAllPicks, true, removeAllPicksStrategy);
            // The placement trace is cancelled and cleared unless a full bet placement is in
            // progress.
            if (!_betslipTrackingHelper.TelemetryContext.IsFullBetPlacementInProgress)
            {
                _betslipTrackingHelper.CancelTrace(_betslipTrackingHelper.TelemetryContext.UserBetPlacementFlow);
                _betslipTrackingHelper.TelemetryContext.UserBetPlacementFlow = null;
            }
        }

        /// <summary>
        /// Accepts pending odds changes on singles and the parlay bet, then refreshes the place-bet
        /// button.
        /// </summary>
        private void AcceptAllOddsChanges()
        {
            _singleBets?.ForEach(single => single?.AcceptOddsChange());
            _parlayBet?.AcceptOddsChange();
            UpdatePlaceBetButtonState();
        }

        /// <summary>
        /// Line changes are accepted on singles and the progressive parlay, not on the parlay bet,
        /// then the button is refreshed.
        /// </summary>
        private void AcceptAllLineChanges()
        {
            _singleBets?.ForEach(single => single?.AcceptLineChange());
            BetSlipBindingContext?.ProgressiveParlayBet?.AcceptLineChanges();
            UpdatePlaceBetButtonState();
        }

        /// <summary>
        /// Marks the button and the app as busy and starts the bet timer. EndBetPlacement resets
        /// these flags.
        /// </summary>
        private void StartBetPlacement(SlipButtonViewModel slipButtonViewModel)
        {
            slipButtonViewModel.IsPlacingBet = true;
            slipButtonViewModel.UpdateButton?.Invoke();
            slipButtonViewModel.IsOverlayVisible = true;
            slipButtonViewModel.IsActivityIndicatorRunning = true;
            BettingApp.Instance.IsPlacingBet = true;
            _betslipTrackingHelper.StartBetTimer();
        }

        /// <summary>
        /// Resets the busy flags and unlocks the parlay in every case. Slip navigation happens only
        /// for a non-action-required button when called from the bet slip.
        /// </summary>
        private async Task EndBetPlacement(SlipButtonViewModel slipButtonViewModel, bool shouldCloseBetSlip, bool isFromBetSlip, PlaceBetRequestModel betsToPlace)
        {
            slipButtonViewModel.IsPlacingBet = false;
            slipButtonViewModel.UpdateButton?.Invoke();
            slipButtonViewModel.IsActivityIndicatorRunning = false;
            slipButtonViewModel.IsOverlayVisible = false;
            BettingApp.Instance.IsPlacingBet = false;
            SetLockedStateForTheParlay(betsToPlace, false);

            if (slipButtonViewModel.IsActionRequiredButton || !isFromBetSlip)
            {
                return;
            }

            if (shouldCloseBetSlip)
            {
                // The quick-bet outcome is announced before the slip closes so listeners can add
                // it to the bet slip.
                QuickBetShouldAddToBetSlip?.Invoke(this, GetOutcomeToAddFromQuickBet());
                await _betSlipNavigator.CloseBetSlip();
            }
            else
            {
                await _betSlipNavigator.OpenBetSlip(this);
            }
        }

        /// <summary>
        /// Builds a RAF offer from the last PickInfoViewModel among the receipt items. Returns null
        /// when the feature is off or no such item exists.
        /// </summary>
        private async Task<BetSlipRAFOfferViewModel> GetRAFOfferForBet(List<object> receiptItems)
        {
            if (_featureManagerHelper.IsBetSlipRAFOffersEnabled() == false)
            {
                return null; // RAF offers are disabled
            }

            BaseSelectedOutcomeModel selectedOutcomeModel = null;
            foreach (var item in receiptItems)
            {
                if (item is PickInfoViewModel)
                {
                    selectedOutcomeModel = ((PickInfoViewModel)item).SelectedOutcomeModel;
                }
            }

            if (selectedOutcomeModel != null)
            {
                var rafOffer = new BetSlipRAFOfferViewModel(selectedOutcomeModel, _bookieApiClient, _authenticationModule, _navigationContext, _appStorage, _betSlipNavigator);
                await rafOffer.GetRAFOfferForBet();
                return rafOffer;
            }

            return null;
        }
    }
}
