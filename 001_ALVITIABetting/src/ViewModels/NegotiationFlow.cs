/*
 * Follows a bet that placement left waiting on a trader delay and turns its outcome into either a
 * receipt or an action-required card. When the bet is under review, the constructor starts a
 * one-second polling loop, but each poll does nothing until Register supplies the slip container.
 * Each poll result goes through ProcessUpdatedPurchase, which records the bet and error state in
 * shared fields and ends the review by clearing IsUnderReview, which cancels the token.
 * Cancellation, timeout or a polling error all end in ShowReviewResult, which reads those fields
 * to decide what to show, using GetActionRequiredCard to build the card.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Services;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels;

using ALVITIA.Inf.Native.Networking;




using ALVITIA.Wallets.WalletSDK.Interfaces;

using ALVITIA.Wallets.WalletSDK.Models;

using ALVITIA.Gaming.ProductConfig;





using Xamarin.Forms;
namespace ALVITIA.Betting.ViewModels
{
    public class NegotiationFlow
    {
        private BetSlipApiClient _apiClient => BettingApp.Instance.BetSlipApiClient;
        private ISameGameParlayDataProcessingService _sameGameParlayDataProcessingService;
        private IActionRequiredCardService _actionRequiredCardService;
        private ActionRequiredCardViewModel _actionRequiredCardViewModel;
        private SlipBetContainerViewModel _slipBetContainer;

        private BetSlipState _betSlipState => BettingApp.Instance?.BetSlipState;
        /// <summary>
        /// Shared by the constructor timeout, the rescheduling in ProcessUpdatedPurchase and the
        /// IsUnderReview setter; its cancellation is what ends the polling loop, and SetUpPolling
        /// disposes it when the loop exits.
        /// </summary>
        private CancellationTokenSource _reviewCancellationTokenSource;
        private bool _isUnderReview;

        private Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper _notEnoughFundsHelper => BettingApp.Instance.NotEnoughFundsHelper;
        private IBettingFeatureManagerHelper _featureManagerHelper => BettingApp.Instance.FeatureManagerHelper;
        private PlacedBetModel _placedBet;
        /// <summary>
        /// Starts as a communication error, so a review that times out before any usable poll
        /// result reaches ShowReviewResult with that error; null selects the receipt path there
        /// when _placedBet is set.
        /// </summary>
        private BetErrorStatusModel _currentErrorResult = BetErrorStatusModels.CommunicationError;

        public string NegotiationFlowDeclineReasonName { get; set; }
        public string NegotiationFlowDeclineReasonDescription { get; set; }
        public string GetPurchasesResponseDescription { get; set; }

        public NegotiationFlow(PlacedBet traderDelayBet, string waitingBetId)
        {
            _sameGameParlayDataProcessingService = BettingApp.Instance.DependencyLocator.Get<ISameGameParlayDataProcessingService>();
            _actionRequiredCardService = BettingApp.Instance.DependencyLocator.Get<IActionRequiredCardService>();
            // The polling loop below is started only when the bet's status matches the
            // under-review key.
            _isUnderReview = traderDelayBet.Status == BetErrorStatusModels.BetUnderReview.EnterpriseKey;
            var timeDelta = DateTime.UtcNow - traderDelayBet.StatusUpdateTime;
            // A delay that has already passed gives a zero wait. Example:
            // a 10 s delay with 4 s elapsed gives 6 s, and 12 s elapsed gives 0 s.
            var timeUntilDelayOver = TimeSpan.FromSeconds(traderDelayBet.DelayPeriod.GetValueOrDefault()) - timeDelta;
            if (timeUntilDelayOver < TimeSpan.Zero)
            {
                timeUntilDelayOver = TimeSpan.Zero;
            }
            try
            {
                // The timeout is the remaining delay plus a two-second margin, so a bet with 6 s
                // left stops polling after about 8 s; reaching it cancels the loop and shows the
                // current result.
                _reviewCancellationTokenSource = new CancellationTokenSource(timeUntilDelayOver.Add(TimeSpan.FromSeconds(2)));
            }
            catch 
            {
                // If the constructor rejects the computed delay, a source without a timeout is
                // used, so only a poll result or the IsUnderReview setter ends polling.
                _reviewCancellationTokenSource = new CancellationTokenSource();
            }

            if (_isUnderReview)
            {
                // The lambda reads the _slipBetContainer field on each poll, so polls before
                // Register see null and return early; both the cancel and the error callback end
                // in ShowReviewResult.
                SetUpPolling(async () =>
                {
                    await CheckBetStatus(waitingBetId, _slipBetContainer);
                }, ShowReviewResult, ShowReviewResult, _reviewCancellationTokenSource, 1000).DKHandleExceptionDefault();
            }
        }

        /// <summary>
        /// Links the flow to its card so polls can use the card's slip container, and marks the
        /// slip button as under review if the review is still running.
        /// </summary>
        public void Register(ActionRequiredCardViewModel actionRequiredCardViewModel)
        {
            _actionRequiredCardViewModel = actionRequiredCardViewModel;
            _slipBetContainer = _actionRequiredCardViewModel?.SlipBetContainer;
            if (_isUnderReview)
            {
                UpdateButton(_isUnderReview, actionRequiredCardViewModel.ButtonRow);
            }
        }

        /// <summary>
        /// Setting it to false is how every review-ending poll result stops polling: the token is
        /// cancelled, the loop throws, and SetUpPolling calls ShowReviewResult. Setting it to true
        /// does not restart polling.
        /// </summary>
        public bool IsUnderReview
        {
            get => _isUnderReview;
            set
            {
                if (_isUnderReview == value)
                {
                    return;
                }

                _isUnderReview = value;
                if (value == false)
                {
                    // The field is cleared after cancelling, so later null-checked calls such as
                    // CancelAfter in ProcessUpdatedPurchase are skipped.
                    _reviewCancellationTokenSource?.Cancel();
                    _reviewCancellationTokenSource = null;
                }
            }
        }

        /// <summary>
        /// Leaves the button untouched when there is none or it already shows the requested state,
        /// so UpdateButton on the slip button runs only on a real change.
        /// </summary>
        private static void UpdateButton(bool isUnderReview, ActionRequiredButtonRowViewModel buttonRow)
        {
            if (buttonRow?.SlipButton == null || buttonRow.SlipButton.IsUnderReview == isUnderReview)
            {
                return;
            }

            buttonRow.SlipButton.IsUnderReview = isUnderReview;
            buttonRow.SlipButton.UpdateButton();
        }

        /// <summary>
        /// One poll: fetches the bet by its waiting id and hands the result to
        /// ProcessUpdatedPurchase; exceptions from GetBet escape to SetUpPolling, which ends
        /// polling through its error callback.
        /// </summary>
        private async Task CheckBetStatus(string waitingBetId, SlipBetContainerViewModel slipBetContainerViewModel)
        {
            if (slipBetContainerViewModel == null)
            {
                return;
            }

            var updatedPurchase = await _apiClient.GetBet(waitingBetId, slipBetContainerViewModel);
            ProcessUpdatedPurchase(updatedPurchase);
        }

        /// <summary>
        /// Maps one poll result onto _currentErrorResult and _placedBet and decides whether the
        /// review ends. Results that end it clear IsUnderReview; AwaitingApproval and
        /// AwaitingApprovalLive keep polling, the latter with a new deadline.
        /// </summary>
        public void ProcessUpdatedPurchase(PlacedBetModel updatedPurchase)
        {
            // A missing or communication-error result is treated as transient: only the response
            // description is kept for failure tracking, and polling continues.
            if (updatedPurchase == null || updatedPurchase.ErrorStatus == BetErrorStatusModels.CommunicationError)
            {
                GetPurchasesResponseDescription = updatedPurchase?.GetPurchasesResponseDescription;
                return;
            }

            if (updatedPurchase.Status == BetStatusModels.Rejected)
            {
                if (updatedPurchase.NewOfferModel != null)
                {
                    _placedBet = updatedPurchase;
                }

                // A rejection without its own error status is reported as max wager reached. The
                // bet is stored only when it carries a counter-offer, so the card can show that
                // offer.
                _currentErrorResult = updatedPurchase.ErrorStatus ?? BetErrorStatusModels.MaxWagerReached;
                IsUnderReview = false;
            }
            else if (updatedPurchase.Status == BetStatusModels.Open)
            {
                _currentErrorResult = null;
                _placedBet = updatedPurchase;
                IsUnderReview = false;
            }
            else if (updatedPurchase.Status == BetStatusModels.AwaitingApprovalLive)
            {
                // CancelAfter replaces the running timeout with the bet's new delay counted from
                // now; for example, a DelayPeriod of 5 schedules cancellation 5000 ms later.
                _reviewCancellationTokenSource?.CancelAfter(updatedPurchase.DelayPeriod.GetValueOrDefault() * 1000);
            }
            else if (updatedPurchase.NewOfferModel != null)
            {
                _currentErrorResult = updatedPurchase.ErrorStatus;
                _placedBet = updatedPurchase;
                IsUnderReview = false;
            }
            else if(updatedPurchase.Status != BetStatusModels.AwaitingApproval)
            {
                // Any other status without a counter-offer ends the review with the current error
                // state unchanged; plain AwaitingApproval keeps polling.
                IsUnderReview = false;
            }
        }
        private BetslipTrackingHelper _betslipTrackingHelper => BettingApp.Instance.BetslipTrackingHelper;

        /// <summary>
        /// Runs once polling ends. With an error it shows an action-required card, with no error
        /// and a stored bet it shows the receipt, and with neither it does nothing.
        /// </summary>
        private void ShowReviewResult()
        {
            var actionRequiredCardViewModel = _betSlipState?.BetSlipBindingContext?.ActionRequired;
            var areActionRequiredCardAvailable = actionRequiredCardViewModel?.ActionRequiredCards != null;
            var actionRequiredCards = actionRequiredCardViewModel?.ActionRequiredCards ?? new ObservableCollection<ActionRequiredCardViewModel>();

            // These errors are shown only by replacing an existing card for the same slip; with no
            // such card the method returns without showing anything.
            var isServerErrorReviewResult = _currentErrorResult == BetErrorStatusModels.CommunicationError || _currentErrorResult == BetErrorStatusModels.OfferExpired;
            var thisBetSlipReferenceKey = _slipBetContainer?.SlipBetViewModel?.BetSlipReferenceKey;
            // The card for this slip is found by its bet slip reference key, first in the
            // temporary store and then in the visible card list.
            var existingActionRequiredCard = _betSlipState?.BetSlipBindingContext?.TempActionRequiredStore?.FirstOrDefault(actionRequiredCard => actionRequiredCard?.SlipBetContainer?.SlipBetViewModel?.BetSlipReferenceKey == thisBetSlipReferenceKey) ?? actionRequiredCards?.FirstOrDefault(actionRequiredCard => actionRequiredCard?.SlipBetContainer?.SlipBetViewModel?.BetSlipReferenceKey == thisBetSlipReferenceKey);
            if (_currentErrorResult != null)
            {
                if (isServerErrorReviewResult && existingActionRequiredCard == null)
                {
                    return;
                }

                NegotiationFlowDeclineReasonName = _placedBet?.DeclineReasonName;
                NegotiationFlowDeclineReasonDescription = _placedBet?.DeclineReasonDescription;
                var actionRequiredCard = GetActionRequiredCard(_currentErrorResult, _slipBetContainer, _placedBet?.PlacedBet?.BetBoost, _placedBet?.NewOfferModel, waitingBetId: _placedBet?.WaitingBetId);
                // When no card list exists yet but a card for this slip sits in the temporary
                // store, the new card replaces it there instead of being shown now.
                if (!areActionRequiredCardAvailable && existingActionRequiredCard != null)
                {
                    _betSlipState?.BetSlipBindingContext?.TempActionRequiredStore?.Remove(existingActionRequiredCard);
                    _betSlipState?.BetSlipBindingContext?.TempActionRequiredStore?.Add(actionRequiredCard);
                }
                else
                {
                    // Otherwise the card is added on the main thread; if the list was created here
                    // because none existed, that list is launched as the card view.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        actionRequiredCards?.Add(actionRequiredCard);
                        if (!areActionRequiredCardAvailable)
                        {
                            _betSlipState?.LaunchActionRequiredCards(actionRequiredCards);
                        }
                    });
                }
            }
            else if (_placedBet != null)
            {
                SocialReceiptModel socialRecieptModel = null;
                if (_featureManagerHelper.IsSocialBetSharingEnabled())
                {
                    socialRecieptModel = new SocialReceiptModel(_placedBet);
                }

                var delayedBet = _slipBetContainer.SlipBetViewModel?.InputStake?.BetSlipPayoutInfoViewModel?.DelayedRegularBet;
                // When the accepted bet has a delayed regular bet attached, that bet is placed
                // next with the reward cleared, using the existing card's action button.
                if (_placedBet.Status == BetStatusModels.Open && delayedBet != null)
                {
                    _slipBetContainer.SlipBetViewModel.InputStake.BetSlipPayoutInfoViewModel.IsBoostedSuccessfullyPlaced = true;
                    _slipBetContainer.SlipBetViewModel.SelectReward(null);
                    _betSlipState.PlaceBetsAction(new PlaceBetRequestModel(new List<WagerPlaceBetRequestModel> { new WagerPlaceBetRequestModel(_slipBetContainer.SlipBetViewModel.InputStake.BetSlipPayoutInfoViewModel.DelayedRegularBet, _slipBetContainer)}, new List<SlipBetContainerViewModel> { _slipBetContainer}), existingActionRequiredCard?.ButtonRow?.ActionRequiredButton);
                }

                var successfulBets = BetSlipStateUtil.ProcessSuccessfulBets(new List<PlacedBetModel> { _placedBet }, false);

                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    existingActionRequiredCard?.ButtonRow?.CloseCardAction(this, false);
                    // The number of bets placed is passed for both count arguments, and the
                    // flash-bet flag is true only for a single-bet container marked as a flash
                    // bet.
                    await _betSlipState.LaunchReceipt(_placedBet.NumBetsPlaced, _placedBet.NumBetsPlaced, successfulBets.Item1, successfulBets.Item2, _slipBetContainer is SlipSingleBetContainerViewModel sb && sb.IsFlashBet, socialRecieptModel, null);
                });
            }
        }
        /// <summary>
        /// Runs taskToPoll every intervalMs until the token is cancelled. The loop has no normal
        /// exit, so it ends only by an exception: any OperationCanceledException, including one
        /// from the delay or from Task.Run with an already-cancelled token, calls OnCancel, and any
        /// other exception calls OnError.
        /// </summary>
        private static async Task SetUpPolling(Func<Task> taskToPoll, Action OnCancel, Action OnError, CancellationTokenSource cancellationTokenSource, int intervalMs)
        {
            CancellationToken ct = cancellationTokenSource.Token;

            var task = Task.Run(async () =>
            {
                ct.ThrowIfCancellationRequested();
                var moreToDo = true;
                while (moreToDo)
                {
                    await Task.Delay(intervalMs, cancellationTokenSource.Token);
                    await taskToPoll();
                    // Checks again after each poll, so a result that ended the review stops the
                    // loop without waiting another interval.
                    if (ct.IsCancellationRequested)
                    {
                        ct.ThrowIfCancellationRequested();
                    }
                }
            }, cancellationTokenSource.Token);

            try
            {
                await task;
            }
            catch (OperationCanceledException e)
            {
                OnCancel();
                Console.WriteLine($"OperationCanceledException thrown with message: {e.Message}");
            }
            catch (Exception e)
            {
                OnError();
                Console.WriteLine($"Exception thrown with message: {e.Message}");
            }
            finally
            {
                // The source is disposed whichever way the loop ends.
                cancellationTokenSource.Dispose();
            }
        }

        /// <summary>
        /// Builds the action-required card for a review result. A counter-offer that is not closed
        /// or suspended gets its own card with an expiry countdown and accept or reject tracking.
        /// Any other case returns the provided card or a standard one from BetSlipStateUtil.
        /// </summary>
        public ActionRequiredCardViewModel GetActionRequiredCard(BetErrorStatusModel errorStatus, SlipBetContainerViewModel failedBetContainerVM, BetBoost updatedBetBoost, NewOfferModel newOfferModel = null, ActionRequiredCardViewModel providedActionRequiredCard = null, string waitingBetId = null)
        {
            var failedBetTrackingModel = new FailedBetTrackingModel
            {
                InvalidGetPurchasesResponse = GetPurchasesResponseDescription,
                DeclineReasonName = NegotiationFlowDeclineReasonName,
                DeclineReasonDescription = NegotiationFlowDeclineReasonDescription,
                IsNegotationFlow = true,
                WaitingBetId = waitingBetId
            };

            // This switch only happens for traider delay
            if (newOfferModel != null && errorStatus != BetErrorStatusModels.OfferClosed && errorStatus != BetErrorStatusModels.OfferSuspended)
            {
                // When the countdown reaches the offer's expiration time, it calls
                // OutOfTimeAction, which turns the result into an expired offer.
                var countdownTimer = new CircularCountdownTimerViewModel(newOfferModel.ExpirationTimeUtc, OutOfTimeAction);
                ActionRequiredCardHeaderViewModel actionRequiredCardHeader = null;
                if (errorStatus == BetErrorStatusModels.NewAmount)
                {
                    // For a new amount, the description's placeholders get the attempted stake,
                    // the approved stake and the delay period, in that order.
                    actionRequiredCardHeader = new ActionRequiredCardHeaderViewModel(errorStatus.Name, String.Format(errorStatus.Description, CurrencyFormatter.Format(newOfferModel.AttemptedStake), CurrencyFormatter.Format(newOfferModel.ApprovedStake), newOfferModel.DelayPeriod), countdownTimer);
                }
                else
                {
                    actionRequiredCardHeader = new ActionRequiredCardHeaderViewModel(errorStatus.Name, errorStatus.Description);
                }
                var traceId = Guid.NewGuid().ToString();
                _betslipTrackingHelper.StartTrace(_betslipTrackingHelper.TelemetryContext.AcceptNewOfferEvent(true), traceId);

                // Given to the button row as its close callback. Closing without placing a bet
                // rejects an offer that was not accepted, in the background, and refreshes the
                // balance. Either way the trace is completed with the matching accept flag and the
                // countdown stops.
                void StopCountdownAndTracking(bool isPlacingBet)
                {
                    if (!isPlacingBet && failedBetContainerVM?.NewOffer?.WasAccepted != true)
                    {
                        Task.Run(async () =>
                        {
                            await _apiClient.RejectNewOffer(newOfferModel.BetWaitingId);
                            _notEnoughFundsHelper.RefreshUserBalance();
                        });
                        _betslipTrackingHelper.CompleteTrace(_betslipTrackingHelper.TelemetryContext.AcceptNewOfferEvent(false), traceId);
                    }
                    else
                    {
                        _betslipTrackingHelper.CompleteTrace(_betslipTrackingHelper.TelemetryContext.AcceptNewOfferEvent(true), traceId);
                    }
                    countdownTimer.CancelTimer();
                }
                // Retry is offered unless the error status allows only a later retry.
                var buttonRow = new ActionRequiredButtonRowViewModel(!errorStatus.CanOnlyRetryLater, failedBetContainerVM, _sameGameParlayDataProcessingService, StopCountdownAndTracking, updatedBetBoost, _actionRequiredCardService.IsSlipButtonFullWidthForBetErrorStatusMode(errorStatus));
                if (errorStatus == BetErrorStatusModels.NewAmount)
                {
                    // A new amount preloads the approved stake as the maximum stake input.
                    failedBetContainerVM?.SlipBetViewModel?.InputStake?.SetMaxStakeAsInput(newOfferModel?.ApprovedStake);
                }
                _actionRequiredCardService.GetPreShowActionByBetErrorStatusModel(errorStatus)?.Invoke();
                BettingApp.Instance.BetslipTrackingHelper.TrackBetFailure(errorStatus, failedBetContainerVM, failedBetTrackingModel, true);
                return new ActionRequiredCardViewModel(actionRequiredCardHeader, failedBetContainerVM, buttonRow, false, updatedBetBoost);
            }
            // Closed and suspended offers are reported with their new-offer variants before the
            // standard card is built.
            if (errorStatus == BetErrorStatusModels.OfferClosed)
            {
                errorStatus = BetErrorStatusModels.NewOfferClosed;
            }
            else if (errorStatus == BetErrorStatusModels.OfferSuspended)
            {
                errorStatus = BetErrorStatusModels.NewOfferSuspended;
            }

            // A card passed in by the caller takes priority; a standard card is built only
            // otherwise.
            return providedActionRequiredCard ?? BetSlipStateUtil.GetActionRequiredCard(errorStatus, failedBetContainerVM, failedBetTrackingModel, _sameGameParlayDataProcessingService, _notEnoughFundsHelper, _actionRequiredCardService, updatedBetBoost, true);

            // Marks the offer expired and shows the result again. Because an expired offer is
            // shown only by replacing an existing card, nothing new appears when the slip has no
            // card.
            void OutOfTimeAction()
            {
                _currentErrorResult = BetErrorStatusModels.OfferExpired;
                ShowReviewResult();
                _notEnoughFundsHelper.RefreshUserBalance();
            }
        }
    }
}
