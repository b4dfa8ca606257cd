/*
 * Places the bets currently on the bet slip and then walks the slip UI through the result. It
 * locks the parlay, moves the outcome status from PlacingBet to ProcessingPlaceBetsResponse, and
 * starts telemetry traces. It sends the placement request, and for a single wager can fetch a
 * referral offer at the same time. It returns early when no placement was attempted or the
 * response asks to keep the slip open. Otherwise it turns failed bets into action-required cards,
 * polls live-delay bets up to a limit, removes picks, shows the receipt and any new cards,
 * refocuses the slip, resets the button and unlocks the parlay.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using ALVITIA.Foundation;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Utilities.Features;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Betting.Models
{
    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        #region Public methods
        /// <summary>
        /// Shared state used throughout: BetSlipBindingContext.TempActionRequiredStore gathers
        /// cards built from failures, the slipButtonViewModel flags drive the button, and
        /// _betslipTrackingHelper.TelemetryContext holds the traces started and completed below.
        /// </summary>
        public async Task PerformPlaceBets(PlaceBetRequestModel betsToPlace, SlipButtonViewModel slipButtonViewModel)
        {
            // Locks the parlay for these bets; the matching unlock with false is the last step of
            // the full path.
            SetLockedStateForTheParlay(betsToPlace, true);
            UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.PlacingBet);
            // Null-conditional, so the cache reset is skipped when no same-game-parlay service is
            // present.
            _sameGameParlayDataProcessingService?.ResetCacheOnPlaceBets(ResetState.PlaceBets);

            int betsCount = BetSlipStateUtil.GetNumBetCountToPlace(betsToPlace);

            // The full-flow trace starts only when the in-progress flag is not already set, so a
            // repeated call does not restart it; the per-placement trace on the next lines starts
            // on every call, tagged with the bet count.
            if (!_betslipTrackingHelper.TelemetryContext.IsFullBetPlacementInProgress)
            {
                _betslipTrackingHelper.TelemetryContext.IsFullBetPlacementInProgress = true;
                _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.FullBetPlacementFlowEvent);
            }
            _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.PlaceBetsEvent(betsCount));
            _betslipTrackingHelper.TelemetryContext.UserBetPlacementFlow.IsTryPlaceBet = true;

            //Switch all shadowed main line outcomes and replacements to be the same picks on the Bet Slip
            BetSlipBindingContext?.SingleBets?.ForEach((container) =>
            {
                // Before sending, each single-bet container switches its shadowed main line
                // outcome to the post-bet replacement; the early-return branches below switch them
                // back.
                container.SwitchToPostBetMainLineOutcomeReplacement();
            });            

            StartBetPlacement(slipButtonViewModel);

            var placeBetsApiModule = new BetPlacementModule(_apiClient);
            // The placement task is started but not awaited yet, so the referral offer request
            // below can run while placement is in flight.
            var placeBetTask = placeBetsApiModule.PlaceBets(betsToPlace, _bettingPermissionsModule);
            RAFOfferResponse rafOffer = null;

            //Currently if a single bet it will send the request at the same time
            if(_featureManagerHelper.IsParallelRafOffersRequestEnabled()&& betsToPlace?.WagerPlaceBetRequests?.Count == 1)
            {
                // Only when the parallel feature is on and there is exactly one wager request;
                // otherwise rafOffer stays null and the receipt receives null.
                rafOffer = await _bookieApiClient.GetRAFOfferForBet();
            }

            var betsResponse = await placeBetTask;           

            // In case of error, we create the response objects
            if (betsResponse is null)
            {
                // A null response is replaced by one with ShouldLeaveBetSlipOpen set, so the
                // checks below treat it like a response that keeps the slip open.
                betsResponse = new MultiplePlaceBetResponses() { ShouldLeaveBetSlipOpen = true };
            }

            UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.ProcessingPlaceBetsResponse);

            if (!WasBetPlacementAttempted(betsResponse))
            {
                // Pre-bet replacements are restored only when the button is not an action-required
                // button. The slip closes only when ShouldLeaveBetSlipOpen is false. The third
                // argument is true only when IsFlashBet is explicitly false; a null betsToPlace
                // yields false.
                if (!slipButtonViewModel.IsActionRequiredButton)
                {
                    BetSlipBindingContext.SingleBets?.ForEach((container) =>
                    {
                        container.ReturnToPreBetMainLineOutcomeReplacement();
                    });
                }

                await EndBetPlacement(slipButtonViewModel, !betsResponse.ShouldLeaveBetSlipOpen, betsToPlace?.IsFlashBet == false, betsToPlace);
                UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.FreeToPlaceBet);
                return;
            }

            TrackOutcomeLabels(betsToPlace?.SlipBetContainers);

            if (betsResponse.ShouldLeaveBetSlipOpen)
            {
                // Placement was attempted but the slip must stay open: same restore as above, but
                // EndBetPlacement is told never to close the slip.
                if (!slipButtonViewModel.IsActionRequiredButton)
                {
                    BetSlipBindingContext.SingleBets?.ForEach((container) =>
                    {
                        container.ReturnToPreBetMainLineOutcomeReplacement();
                    });
                }

                await EndBetPlacement(slipButtonViewModel, false, betsToPlace?.IsFlashBet == false, betsToPlace);
                UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.FreeToPlaceBet);
                return;
            }

            // Item1 holds the successful selections and Item2 their outcome models; both lists are
            // extended later with bets that succeed after a live delay, then passed to the
            // receipt.
            var successfulSelectionsOutcomes = BetSlipStateUtil.ProcessSuccessfulBets(betsResponse.SuccessfulBets, false);
            List<object> successfulSelectionsForUpdate = successfulSelectionsOutcomes.Item1;
            List<BaseSelectedOutcomeModel> successfulOutcomesForUpdate = successfulSelectionsOutcomes.Item2;
            // Counts individual bets, not responses. Example: two successful responses placing 1
            // and 3 bets give 4; a null list gives 0.
            int successfulBetsCount = betsResponse.SuccessfulBets?.Sum(placedBet => placedBet.NumBetsPlaced) ?? 0;
            bool containsActionRequiredCards = _actionRequiredCards?.ActionRequiredCards.Any() == true;
            // When cards already exist, this is the same collection as
            // _actionRequiredCards.ActionRequiredCards, so the Add calls below change it directly;
            // otherwise it is a fresh, detached collection.
            ObservableCollection<ActionRequiredCardViewModel> firstTimeActionRequiredStore = _actionRequiredCards?.ActionRequiredCards
                                                                                                               ?? new ObservableCollection<ActionRequiredCardViewModel>();
            //Currently We can place bet with action required card in 2 cases
            //1- The pick is still active and legible for betting and we delete the picks if they are palced succefully
            //2- The action required is not active anymore (put not legible for placing a bet) and we want to place a latest created action required cards picks
            if (containsActionRequiredCards)
            {
                // Drops cards whose bets have now been placed, per case 1 above.
                RemoveSucessfulBetsFromActionRequiredCard(betsResponse.SuccessfulBets, firstTimeActionRequiredStore);
            }
            if (betsResponse.FailedBets.AnyAndNotNull())
            {
                //Create the ActionRequiredCards based on the failed bet responses
                foreach (var betResponse in betsResponse.FailedBets)
                {
                    var actionRequiredCardViewModel = CreateActionRequiredCard(betResponse);

                    // CreateActionRequiredCard can return null here; those failures get no card.
                    // Each created card goes into both the temp store and the first-time store.
                    if (actionRequiredCardViewModel != null)
                    {
                        BetSlipBindingContext.TempActionRequiredStore.Add(actionRequiredCardViewModel);
                        firstTimeActionRequiredStore.Add(actionRequiredCardViewModel);
                    }
                }
            }
            if (betsResponse.FailedPlacedBets.AnyAndNotNull())
            {
                //Create the ActionRequiredCards based on the failed placedBet responses
                foreach (var failedPlacedBet in betsResponse.FailedPlacedBets)
                {
                    // Same as the loop above, but for failed placed bets, using the overload with
                    // false.
                    var actionRequiredCardViewModel = CreateActionRequiredCard(failedPlacedBet, false);

                    if (actionRequiredCardViewModel != null)
                    {
                        BetSlipBindingContext.TempActionRequiredStore.Add(actionRequiredCardViewModel);
                        firstTimeActionRequiredStore.Add(actionRequiredCardViewModel);
                    }
                }
            }

            List<PlacedBetModel> delayedSuccessfulBets = new List<PlacedBetModel>();
            List<PlacedBetModel> delayedFailedBets = new List<PlacedBetModel>();
            // A non-null DelayedChecks task means some bets are held in live delay; outcomes move
            // to InTraderDelay while it runs.
            if (betsResponse?.DelayedChecks != null)
            {
                UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.InTraderDelay);
                _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.LiveDelayEvent);
                if(betsResponse != null)
                {
                    foreach(var delayedBet in betsResponse?.DelayedBets)
                    {
                        if (delayedBet.PlacedBetResponse != null)
                        {
                            // Each delayed bet with a response gets its own trace, keyed by
                            // TraceId so the checks below can complete that same trace.
                            var traceEvent = PlaceBetAnalyticEvent(delayedBet.PlacedBetResponse);
                            _betslipTrackingHelper.StartTrace(traceEvent, traceEvent.TraceId);
                        }
                    }
                }
                // Replaces the spinner with the processing animation, which runs for the
                // response's TotalDelay.
                slipButtonViewModel.IsActivityIndicatorRunning = false;
                slipButtonViewModel.IsProcessing = true;
                slipButtonViewModel.UpdateButton?.Invoke();
                slipButtonViewModel.ProcessingAnimation?.Invoke(betsResponse.TotalDelay);

                PlacedBetModel[] trackingFinalResult = await betsResponse.DelayedChecks;

                // After the first check, IsWaitingScoreChange counts as success, a null or
                // Rejected status as failure, and IsPendingApproval bets are polled again below.
                List<PlacedBetModel> successfulBets = trackingFinalResult.Where(bet => bet.IsWaitingScoreChange).ToList();
                foreach (var successfulBet in successfulBets)
                {
                    if (successfulBet.PlaceBetResponse != null)
                    {
                        var traceEvent = PlaceBetAnalyticEvent(successfulBet.PlaceBetResponse);
                        _betslipTrackingHelper.CompleteTrace(traceEvent, traceEvent.TraceId);
                    }
                }
                List<PlacedBetModel> failedBets = trackingFinalResult.Where(bet => (bet.Status==null || bet.Status == BetStatusModels.Rejected)).ToList();
                foreach (var failedBet in failedBets)
                {
                    if (failedBet.PlaceBetResponse != null)
                    {
                        var traceEvent = PlaceBetAnalyticEvent(failedBet.PlaceBetResponse);
                        _betslipTrackingHelper.CompleteTrace(traceEvent, traceEvent.TraceId);
                    }
                }
                List<PlacedBetModel> awaitingApprovalBets = trackingFinalResult.Where(bet => bet.IsPendingApproval).ToList();
                List<PlacedBetModel> delayedVouchers = null;

                const int delayResponseDefaultLimit = 2;
                var limitToWait = FeatureManager.MaxNumberOfFollowUpChecksForLiveDelay();
                // Uses the feature's follow-up limit only when it is positive. Example: 0 gives
                // the default of 2 follow-up checks, 3 gives 3.
                var maxTimesToWait = limitToWait > 0 ? limitToWait : delayResponseDefaultLimit;

                // Runs while any bet is still pending approval. index counts follow-up requests
                // from 1, and each round re-queries only the bets still pending. Successes and
                // failures are merged with Union, and traces are completed for the whole merged
                // list each round.
                for (var index = 1; awaitingApprovalBets?.Any() == true; ++index)
                {
                    trackingFinalResult = await MultiplePlaceBetResponses.GetFollowUpDelayedChecks(awaitingApprovalBets, _apiClient);

                    successfulBets = successfulBets.Union(trackingFinalResult.Where(bet => bet.IsWaitingScoreChange)).ToList();
                    foreach (var successfulBet in successfulBets)
                    {
                        if (successfulBet.PlaceBetResponse != null)
                        {
                            var traceEvent = PlaceBetAnalyticEvent(successfulBet.PlaceBetResponse);
                            _betslipTrackingHelper.CompleteTrace(traceEvent, traceEvent.TraceId);
                        }
                    }

                    // On the last allowed round polling stops: awaitingApprovalBets becomes null
                    // to end the loop, and bets still AwaitingApproval become delayed vouchers
                    // instead of being polled again. Example: with a limit of 2, a bet still
                    // pending after the second follow-up becomes a voucher.
                    if (index >= maxTimesToWait)
                    {
                        failedBets = failedBets.Union(trackingFinalResult.Where(bet => bet == null || bet.Status == BetStatusModels.Rejected)).ToList();

                        awaitingApprovalBets = null;
                        delayedVouchers = trackingFinalResult.Where((bet)=>bet.Status != null && bet.Status == BetStatusModels.AwaitingApproval).ToList();
                        foreach (var delayedVoucher in delayedVouchers)
                        {
                            if (delayedVoucher.PlaceBetResponse != null)
                            {
                                var traceEvent = PlaceBetAnalyticEvent(delayedVoucher.PlaceBetResponse);
                                _betslipTrackingHelper.CompleteTrace(traceEvent, traceEvent.TraceId);
                            }
                        }
                    }
                    else
                    {
                        failedBets = failedBets.Union(trackingFinalResult.Where(bet => bet == null || bet.Status == BetStatusModels.Rejected)).ToList();
                        // Below the limit, bets still pending go into the next round.
                        awaitingApprovalBets = trackingFinalResult.Where(bet => bet.IsPendingApproval).ToList();
                    }

                    foreach (var failedBet in failedBets)
                    {
                        if (failedBet.PlaceBetResponse != null)
                        {
                            var traceEvent = PlaceBetAnalyticEvent(failedBet.PlaceBetResponse);
                            _betslipTrackingHelper.CompleteTrace(traceEvent, traceEvent.TraceId);
                        }
                    }
                }

                slipButtonViewModel.IsProcessing = false;

                if (containsActionRequiredCards)
                {
                    // Delayed bets that succeeded are removed from existing cards, as was done
                    // earlier for the immediate successes.
                    RemoveSucessfulBetsFromActionRequiredCard(successfulBets, firstTimeActionRequiredStore);
                }
                // Adds the delayed successes to the receipt lists built from the immediate
                // response.
                var newSelectionsOutcomesToAdd = BetSlipStateUtil.ProcessSuccessfulBets(successfulBets, false);

                successfulSelectionsForUpdate.AddRange(newSelectionsOutcomesToAdd.Item1);
                successfulOutcomesForUpdate.AddRange(newSelectionsOutcomesToAdd.Item2);

                foreach (PlacedBetModel failedBetFromTrader in failedBets)
                {
                    // Each failed delayed bet gets a card built with the true flag; there is no
                    // null check here, unlike the loops above.
                    ActionRequiredCardViewModel cardViewModel = CreateActionRequiredCard(failedBetFromTrader, true);
                    BetSlipBindingContext.TempActionRequiredStore.Add(cardViewModel);
                    firstTimeActionRequiredStore.Add(cardViewModel);
                }

                if (delayedVouchers != null)
                {
                    foreach (PlacedBetModel delayedVoucher in delayedVouchers)
                    {
                        // The voucher's container gets a NegotiationFlow built from the placed bet
                        // and its waiting bet id before its card is created.
                        delayedVoucher.SlipBetContainerViewModel.NegotiationFlow = new NegotiationFlow(delayedVoucher.PlacedBet, delayedVoucher.WaitingBetId);
                        ActionRequiredCardViewModel cardViewModel = CreateActionRequiredCard(delayedVoucher, true);
                        BetSlipBindingContext.TempActionRequiredStore.Add(cardViewModel);
                        firstTimeActionRequiredStore.Add(cardViewModel);
                    }
                }

                // Adds the bets placed after the delay to the count shown on the receipt.
                successfulBetsCount += successfulBets.Sum(placedBet => placedBet.NumBetsPlaced);

                //Unsubscribe from live updates
                foreach (PlacedBetModel placedBet in successfulBets)
                {
                    // Successful delayed bets stop receiving live offer updates.
                    placedBet.SlipBetContainerViewModel.SlipBetViewModel.UnsubscribeFromOfferChannels();
                }

                slipButtonViewModel.IsOverlayVisible = false;
                slipButtonViewModel.IsPlacingBet = false;

                // Kept outside the delay block for the social receipt and the tracking update
                // below; they stay empty when there was no delay.
                delayedSuccessfulBets = successfulBets;
                delayedFailedBets = failedBets;
            }
            // Runs on every path that reaches here, whether or not the live-delay trace was
            // started.
            _betslipTrackingHelper.CompleteTrace(_betslipTrackingHelper.TelemetryContext.LiveDelayEvent);
            Task removePicksTask = Task.CompletedTask;
            //Gets full betslip state before any pick change or removal events are triggered by bet placement events
            var betslipState = SelectedOutcomes.ToList();

            // Picks are removed only when there were no action-required cards before this
            // placement; otherwise removePicksTask stays completed.
            if (!containsActionRequiredCards)
            {
                //Do not call when pls from actionrequired for removal of picks.
                removePicksTask = RemoveAllPicks(RemoveAllPicksStrategy.FromActionRequiredCard);
            }

            await HandleNavigationTaskOnDevice(removePicksTask);
           
            // Number of bets in the request, passed to the receipt next to the number actually
            // placed.
            int selectedPicksBetCount = BetSlipStateUtil.GetNumBetCountToPlace(betsToPlace);
            
            SocialReceiptModel socialReceiptModel = null;
            // Only one social receipt model is kept: if any delayed bets succeed, the model built
            // from them below replaces the one built from the immediate successes.
            if(_featureManagerHelper.IsSocialBetSharingEnabled())
            {
                if (betsResponse?.SuccessfulBets?.Count >= 1)
                {
                    socialReceiptModel = new SocialReceiptModel(betsResponse?.SuccessfulBets);
                }
            }
            
            if (_featureManagerHelper.IsSocialBetSharingEnabled())
            {
                if (delayedSuccessfulBets?.Count >= 1)
                {
                    socialReceiptModel = new SocialReceiptModel(delayedSuccessfulBets);
                }
            }

            // The snapshot taken before pick removal is passed here, so tracking sees the slip as
            // it was at placement.
            UpdatePlaceBetTrackingInformation(betsResponse, betslipState, delayedSuccessfulBets, delayedFailedBets);

            // HANDLE RECEIPT
            Task receiptTask = LaunchReceipt(successfulBetsCount, selectedPicksBetCount, successfulSelectionsForUpdate, successfulOutcomesForUpdate, betsToPlace.IsFlashBet, socialReceiptModel, rafOffer);
            // The receipt gets the placed and requested counts, both success lists, the flash
            // flag, the social model and the referral offer, which is null unless fetched in
            // parallel.
            await HandleNavigationTaskOnDevice(receiptTask);

            UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.FreeToPlaceBet);

            // HANDLE ACTION REQUIRED CARDS

            var newCompletedCards = BetSlipBindingContext.TempActionRequiredStore?
                                    .Where(actionRequiredCard => actionRequiredCard.CardStatus == ActionRequiredCardViewModel.Status.Completed);

            Task newACRCardsDisplayTask = Task.CompletedTask;
            // The filter is lazy, so the completed cards are copied into a new collection before
            // the temp store is cleared; without the copy the launched collection would be empty.
            // Cards are shown only when none existed before, but the temp store is cleared either
            // way.
            if (newCompletedCards.Any())
            {
                if (!containsActionRequiredCards)
                {
                    firstTimeActionRequiredStore = new ObservableCollection<ActionRequiredCardViewModel>(newCompletedCards);
                    newACRCardsDisplayTask = LaunchActionRequiredCards(firstTimeActionRequiredStore);
                    await HandleNavigationTaskOnDevice(newACRCardsDisplayTask);
                }

                BetSlipBindingContext.TempActionRequiredStore.Clear();
            }

            // RETURN FOCUS TO BETSLIP (if applicable)
            var focusBetSlipTask = Task.Run(() => { MessagingCenter.Send(new ChangePageMessage(new BetSlipView()), ChangePageMessage.MessageTypeKey); });
            // The page-change message is sent from a background task. WhenAll also covers tasks
            // already awaited above, so all of them are finished before the button is reset.
            await Task.WhenAll(removePicksTask, focusBetSlipTask, receiptTask, newACRCardsDisplayTask);

            // Resets the button and the app-wide placing flag, recomputes the button state, frees
            // the outcomes, and finally unlocks the parlay that was locked at the start.
            slipButtonViewModel.IsActivityIndicatorRunning = false;
            slipButtonViewModel.IsPlacingBet = false;
            slipButtonViewModel.IsOverlayVisible = false;

            BettingApp.Instance.IsPlacingBet = false;

            UpdatePlaceBetButtonState();
            UpdateSelectedOutcomesPlaceBetStatus(OutcomePlaceBetStatus.FreeToPlaceBet);

            SetLockedStateForTheParlay(betsToPlace, false);
        }
        #endregion
    }
}
