/*
 * Builds analytics data for placed bets and handles removing picks from a progressive parlay.
 * PlaceBetAnalyticEvent turns one place-bet response into a telemetry event.
 * UpdatePlaceBetTrackingInformation matches each selected outcome, or each inner selection of an
 * SGP outcome, to the bet that contains it, and hands that match to the tracking helper. It looks
 * in successful bets, then successful delayed bets, then rejected delayed bets, and only after
 * those in failed bets. The two removal methods wait on the shared _proposeSemaphore so that
 * removing one pick and removing the whole parlay never run at the same time. Both removals then
 * recompute the selected outcomes and may close the bet slip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using PlaceBetResponse = ALVITIA.Betting.Api.Wager.Contracts.PlaceBetResponse;
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.BetslipAnalytics;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Native.Models.MerchandizingWidget;
using Xamarin.CommunityToolkit.ObjectModel;
using Rg.Plugins.Popup.Contracts;
using ALVITIA.Inf.WebViewIntegration;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using ALVITIA.Inf.Native;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels;
using Constants = ALVITIA.Betting.Constants;
using Application = Xamarin.Forms.Application;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Models;

namespace ALVITIA.Betting.Models
{
    public partial class BetSlipState : ISelectedOutcomesRepository, IBetSlipService, IBetSlipSelectionsService, IBetSlipBetButtonActions
    {
        /// <summary>
        /// Fills the event from the telemetry context's PlaceBetEvent. When Bets has no items,
        /// BetType becomes an empty string and both the FreeBet and BetBoost flags are false.
        /// </summary>
        private PlaceBetEvent PlaceBetAnalyticEvent(PlaceBetResponse bet)
        {
            var placeBetEvent = _betslipTrackingHelper.TelemetryContext.PlaceBetEvent();
            placeBetEvent.BetType = bet.Bets.FirstOrDefault()?.Type ?? "";
            // The ids combine both selection arrays when both are non-empty; otherwise they come
            // from whichever one is non-empty. When neither has items, the id properties keep
            // whatever PlaceBetEvent() gave them. Example: Selections [A,B] and
            // SelectionsForYourBet [C] give SelectionIds A,B,C in that order.
            if (bet.Selections != null && bet.Selections.Length > 0
                && bet.SelectionsForYourBet != null && bet.SelectionsForYourBet.Length > 0)
            {
                // These are deferred LINQ queries over the response arrays. They are evaluated
                // each time the event enumerates them, not when they are assigned here.
                placeBetEvent.SelectionIds = bet.Selections.Select(x => x.Id).Concat(bet.SelectionsForYourBet.Select(x => x.Id));
                placeBetEvent.MarketIds = bet.Selections.Select(x => x.MarketId).Concat(bet.SelectionsForYourBet.Select(x => x.MarketId));
                placeBetEvent.EventIds = bet.Selections.Select(x => x.ProviderEventId).Concat(bet.SelectionsForYourBet.Select(x => x.ProviderEventId));
            }
            else if (bet.Selections != null && bet.Selections.Length > 0)
            {
                placeBetEvent.SelectionIds = bet.Selections.Select(x => x.Id);
                placeBetEvent.MarketIds = bet.Selections.Select(x => x.MarketId);
                placeBetEvent.EventIds = bet.Selections.Select(x => x.ProviderEventId);
            }
            else if (bet.SelectionsForYourBet != null && bet.SelectionsForYourBet.Length > 0)
            {
                placeBetEvent.SelectionIds = bet.SelectionsForYourBet.Select(x => x.Id);
                placeBetEvent.MarketIds = bet.SelectionsForYourBet.Select(x => x.MarketId);
                placeBetEvent.EventIds = bet.SelectionsForYourBet.Select(x => x.ProviderEventId);
            }
            // The flag is true whenever the first bet carries any FreeBet object, whatever its
            // contents.
            placeBetEvent.FreeBet = (bet.Bets.FirstOrDefault()?.FreeBet != null) ? true : false;
            placeBetEvent.BetBoost = (bet.Bets.FirstOrDefault()?.BetBoost != null) ? true : false;
            // Live status is derived only from the regular Selections. Each one is tested against
            // the context's live outcome ids: a mix gives Combine, all live gives Live, and
            // anything else gives PreMatch, which includes an empty Selections array. Example:
            // selections [A,B] with live ids {A} gives [true,false], which is Combine. When either
            // input is null, LiveStatus is left unset.
            if (bet.Selections != null && _betslipTrackingHelper.TelemetryContext.LiveOutcomeIds != null)
            {
                var liveIds = _betslipTrackingHelper.TelemetryContext.LiveOutcomeIds;
                var allLives = bet.Selections.Select((outcome) => { return liveIds.Contains(outcome.Id); }).ToList();
                if (allLives.Contains(true) && allLives.Contains(false))
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.Combine;
                }
                else if (allLives.Contains(true))
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.Live;
                }
                else
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.PreMatch;
                }
            }
            if (bet.Selections != null && _betslipTrackingHelper.TelemetryContext.LiveOutcomeIds != null)
            {
                var liveIds = _betslipTrackingHelper.TelemetryContext.LiveOutcomeIds;
                var allLives = bet.Selections.Select((outcome) => { return liveIds.Contains(outcome.Id); }).ToList();
                if (allLives.Contains(true) && allLives.Contains(false))
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.Combine;
                }
                else if (allLives.Contains(true))
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.Live;
                }
                else
                {
                    placeBetEvent.LiveStatus = BetPlacementTelemetryContext.LiveStatusType.PreMatch;
                }
            }
            // Status and WaitingBetId are copied straight from the response with no mapping.
            placeBetEvent.Status = bet.Status;
            placeBetEvent.WaitingBetId = bet.WaitingBetId;
            return placeBetEvent;
        }

        /// <summary>
        /// A null responses returns before TrackBetAttempts, so no attempt is reported at all.
        /// Outcomes without TrackingData get no per-bet details, but they are still in the list
        /// passed to TrackBetAttempts.
        /// </summary>
        private void UpdatePlaceBetTrackingInformation(MultiplePlaceBetResponses responses, List<BaseSelectedOutcomeModel> selectedOutcomes,
            List<PlacedBetModel> successfulDelayedBets, List<PlacedBetModel> rejectedDelayedBets)
        {
            if (responses == null) return;

            foreach (var selectedOutcome in selectedOutcomes)
            {
                if (selectedOutcome.TrackingData != null)
                {
                    if (selectedOutcome.SGPModel != null)
                    {
                        // IsSuccessful is reassigned on every pass, so after the loop it holds the
                        // result for the last inner selection.
                        foreach (var sgpSelection in selectedOutcome.SGPModel.Selections)
                        {
                            // The comparison with true is needed because the null-conditional call
                            // yields a bool?. A null SuccessfulBets or successfulDelayedBets
                            // therefore counts as false.
                            selectedOutcome.TrackingData.IsSuccessful = responses.SuccessfulBets?.Any(_ => _.PlacedBet.SelectionsMapped.Any(selection => selection.Id == sgpSelection.Id)) == true
                                                                        || successfulDelayedBets?.Any(_ => _.PlacedBet.SelectionsMapped.Any(selection => selection.Id == sgpSelection.Id)) == true;

                            // The failed-bet lookup runs only when no placed or delayed bet
                            // contains this inner selection, so each inner selection gets at most
                            // one set of tracking details.
                            var placedBet = GetPlacedSGPBet(sgpSelection, responses, successfulDelayedBets, rejectedDelayedBets);
                            if (placedBet != null)
                            {
                                _betslipTrackingHelper.AddTrackingDetailsToPlacedBetSGP(sgpSelection, selectedOutcome.TrackingData, placedBet);
                            }
                            else
                            {
                                // The failed-bet lookup uses the inner selection id, so each inner
                                // selection is matched to the failed bet that contains it.
                                var responseBet = GetResponseSGPBet(sgpSelection, responses);
                                if (responseBet != null)
                                {
                                    _betslipTrackingHelper.AddTrackingDetailsToResponseBetSGP(sgpSelection, selectedOutcome.TrackingData, responseBet);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A non-SGP outcome is matched through its own OutcomeId against each
                        // bet's mapped selections.
                        selectedOutcome.TrackingData.IsSuccessful = responses.SuccessfulBets?.Any(_ => _.PlacedBet.SelectionsMapped.Any(selection => selection.Id == selectedOutcome.OutcomeId)) == true 
                                                                    || successfulDelayedBets?.Any(_ => _.PlacedBet.SelectionsMapped.Any(selection => selection.Id == selectedOutcome.OutcomeId)) == true;

                        var placedBet = GetPlacedBet(selectedOutcome, responses, successfulDelayedBets, rejectedDelayedBets);
                        if (placedBet != null)
                        {
                            _betslipTrackingHelper.AddTrackingDetailsToPlacedBet(selectedOutcome, placedBet);
                        }
                        else
                        {
                            var responseBet = GetResponseBet(selectedOutcome, responses);
                            if (responseBet != null)
                            {
                                _betslipTrackingHelper.AddTrackingDetailsToResponseBet(selectedOutcome, responseBet);
                            }
                        }
                    }
                }
            }

            // This runs once, after every outcome has been updated, and receives the full list.
            _betslipTrackingHelper.TrackBetAttempts(selectedOutcomes);
        }

        /// <summary>
        /// The first match wins, in this order: successful bets, successful delayed bets, then
        /// rejected delayed bets. An outcome found in both a successful and a rejected delayed bet
        /// resolves to the successful one. A rejected delayed bet is still returned here, so the
        /// caller sends it down the placed-bet path and never the failed-bet one.
        /// </summary>
        private PlacedBetModel GetPlacedBet(BaseSelectedOutcomeModel selectedOutcome, MultiplePlaceBetResponses responses,
            List<PlacedBetModel> successfulDelayedBets, List<PlacedBetModel> rejectedDelayedBets)
        {
            foreach (var bet in responses.SuccessfulBets)
            {
                if (bet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == selectedOutcome.OutcomeId) == true)
                {
                    return bet;
                }
            }

            foreach (var delayedBet in successfulDelayedBets)
            {
                if (delayedBet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == selectedOutcome.OutcomeId) == true)
                {
                    return delayedBet;
                }
            }

            foreach (var delayedBet in rejectedDelayedBets)
            {
                if (delayedBet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == selectedOutcome.OutcomeId) == true)
                {
                    return delayedBet;
                }
            }

            return null;
        }
        
        /// <summary>
        /// This uses the same three-stage search order as GetPlacedBet, keyed on the inner SGP
        /// selection's Id instead of an outcome id.
        /// </summary>
        private PlacedBetModel GetPlacedSGPBet(Selection sgpSelection, MultiplePlaceBetResponses responses,
            List<PlacedBetModel> successfulDelayedBets, List<PlacedBetModel> rejectedDelayedBets)
        {
            foreach (var bet in responses.SuccessfulBets)
            {
                if (bet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == sgpSelection.Id) == true)
                {
                    return bet;
                }
            }

            foreach (var delayedBet in successfulDelayedBets)
            {
                if (delayedBet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == sgpSelection.Id) == true)
                {
                    return delayedBet;
                }
            }

            foreach (var delayedBet in rejectedDelayedBets)
            {
                if (delayedBet.PlacedBet?.SelectionsMapped?.Any(selection => selection.Id == sgpSelection.Id) == true)
                {
                    return delayedBet;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Failed bets are matched against the raw PlacedBetResponse.Selections, not
        /// SelectionsMapped. The first failed bet that contains the outcome is returned, or null if
        /// none does.
        /// </summary>
        private ResponseBetModel GetResponseBet(BaseSelectedOutcomeModel selectedOutcome, MultiplePlaceBetResponses responses)
        {
            foreach (var bet in responses.FailedBets)
            {
                if (bet.PlacedBetResponse?.Selections?.Any(selection => selection.Id == selectedOutcome.OutcomeId) == true)
                {
                    return bet;
                }
            }

            return null;
        }

        /// <summary>
        /// This is the failed-bet lookup for one inner SGP selection. It matches by the selection's
        /// Id and returns the first hit, or null.
        /// </summary>
        private ResponseBetModel GetResponseSGPBet(Selection sgpSelection, MultiplePlaceBetResponses responses)
        {
            foreach (var bet in responses.FailedBets)
            {
                if (bet.PlacedBetResponse?.Selections?.Any(selection => selection.Id == sgpSelection.Id) == true)
                {
                    return bet;
                }
            }

            return null;
        }

        /// <summary>
        /// Clears the disclaimer flag on every single bet currently in the binding context.
        /// </summary>
        public void HideSGPDisclaimers()
        {
            foreach (var bet in this.BetSlipBindingContext.SingleBets)
            {
                bet.ShowSGPDisclaimer = false;
            }
        }
        /// <summary>
        /// Wraps removal of one parlay pick in the RemoveSelectionEvent trace. An outcomeId with no
        /// matching pick still starts and completes the trace, and may still record the deselection
        /// if the outcome is in the parlay's models.
        /// </summary>
        public void ProposeRemoveOutcomeFromProgressiveParlay(string outcomeId,
            ProgressiveParlayToastReason toastReason = ProgressiveParlayToastReason.None, bool shouldUpdateOutcomes = true)
        {
            _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.RemoveSelectionEvent);

            var progressiveParlayBet = this.BetSlipBindingContext.ProgressiveParlayBet;
            var outcome = this.BetSlipBindingContext.ProgressiveParlayBet?.ProgressiveParlayOutcome?.SelectedOutcomeModels
                ?.FirstOrDefault(outcome => outcome.OutcomeId == outcomeId);
            if (outcome != null)
            {
                // This lookup runs before removal starts, while the outcome is still among the
                // parlay's selected outcome models.
                _betslipTrackingHelper?.TrackOutcomeSelection(outcome, true);
            }
            var pick = progressiveParlayBet?.ProgressiveParlayViewModel?.ProgressiveParlayPicks
                .FirstOrDefault(pick => pick.OutcomeId == outcomeId);
            if (pick != null)
            {
                // The async void call is not awaited. The toast and CompleteTrace run as soon as
                // it first yields, which may be before the removal inside the semaphore has
                // finished.
                ProposeRemoveOutcomeFromProgressiveParlayAsync(pick, shouldUpdateOutcomes);
                // A toast appears only when a reason is given and outcomes are being updated.
                // Passing shouldUpdateOutcomes false suppresses it even with a reason.
                if (toastReason != ProgressiveParlayToastReason.None && shouldUpdateOutcomes) {
                    DisplayProgressiveParlayToast(toastReason);
                }
            }
            
            _betslipTrackingHelper.CompleteTrace(_betslipTrackingHelper.TelemetryContext.RemoveSelectionEvent);
        }
        /// <summary>
        /// Exceptions are written to the console and not rethrown. The finally block always
        /// releases the semaphore, so a failed removal does not block later removals.
        /// </summary>
        public async void ProposeRemoveOutcomeFromProgressiveParlayAsync(ProgressiveParlayPickInfoViewModel pickInfoViewModel,
            bool shouldUpdateOutcomes = true)
        {
            // This waits for the semaphore without blocking the calling thread, like the awaited
            // wait in ProposeRemoveProgressiveParlayAsync.
            await _proposeSemaphore.WaitAsync();
            try
            {
                this.BetSlipBindingContext.ProgressiveParlayBet.RemoveSelection(pickInfoViewModel);
                // Visibility is checked after the pick is removed. If removing it leaves the
                // parlay hidden, the parlay page is taken off the bet slip navigation stack.
                if (!this.BetSlipBindingContext.ProgressiveParlayBet.IsProgressiveParlayVisible)
                {
                    _betSlipNavigator.RemoveProgressiveParlayFromBetSlipStack();
                }

                // When this is false, SelectedOutcomes is not recomputed here and stays as the
                // caller left it.
                if (shouldUpdateOutcomes)
                {
                    UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeRemoveOutcomeFromProgressiveParlayAsync,
                        clearErrors: true, removeAllState: RemoveAllPicksStrategy.FromClearAllButton);
                }

                // This runs whether or not outcomes were recomputed, so it checks the state left
                // by the steps above.
                await CloseBetslipOnLastSelectionRemoved();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                _proposeSemaphore.Release();
            }
        }

        /// <summary>
        /// With no parlay, this returns before starting the trace or touching the semaphore. The
        /// trace starts before the semaphore wait, so time spent waiting counts toward it.
        /// </summary>
        public async void ProposeRemoveProgressiveParlayAsync()
        {
            if (this.BetSlipBindingContext.ProgressiveParlayBet == null)
            {
                return;
            }

            _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.RemoveSelectionEvent);
            await _proposeSemaphore.WaitAsync();
            try
            {
                // Remove all progressive parlay outcomes from selected outcomes.
                SelectedOutcomes = SelectedOutcomes.Where(outcome => outcome.IsProgressiveParlay == false).ToList();
                // The steps run in order: drop parlay outcomes, pop the navigation page, dispose
                // the parlay and clear it, then recompute. This way UpdateSelectedOutcomes sees
                // neither parlay outcomes nor a parlay bet.
                _betSlipNavigator.RemoveProgressiveParlayFromBetSlipStack();
                this.BetSlipBindingContext.ProgressiveParlayBet?.Dispose();
                this.BetSlipBindingContext.ProgressiveParlayBet = null;
                UpdateSelectedOutcomes(CalculateBetsCaller.BetSlipState_ProposeRemoveProgressiveParlayAsync, clearErrors: true,
                    removeAllState: RemoveAllPicksStrategy.FromClearAllButton);
                await CloseBetslipOnLastSelectionRemoved();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                // The trace completes in the finally block, so it ends even when removal throws,
                // and it ends before the semaphore is released for the next caller.
                _betslipTrackingHelper.CompleteTrace(_betslipTrackingHelper.TelemetryContext.RemoveSelectionEvent);
                _proposeSemaphore.Release();
            }
        }
    }
}
