/*
 * Runs the cash-out flow for one bet. It loads the current offer, follows live amount and
 * suspension updates, and asks the user to confirm within a timed window. It then sends the
 * request and reacts to the server's result. Private flag and amount states feed the State
 * selector, which picks one CashOutState by fixed priority, and Title derives its text from that
 * state. The constructor starts an async load and subscribes to the update and result streams only
 * after that load finishes on a model that is not disposed. StartCashout has to run before
 * ConfirmCashout, because confirmation proceeds only in the Confirm state and uses the tracker
 * that StartCashout creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    /// <summary>
    /// Async steps check _isDisposed after each await, so a service reply that arrives after
    /// disposal does not change state or analytics.
    /// </summary>
    public class CashOutModel : BaseDisposeObject
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(CashOutModel));

        /// <summary>
        /// Derived from the private flags and the amount. It is read by Title, by the message
        /// helpers and by ConfirmCashout's guard.
        /// </summary>
        public readonly Selector<CashOutState> State;
        public readonly Selector<string> Title;

        public readonly State<string> Message = new State<string>(default, nameof(Message));
        public readonly State<string> ErrorMessage = new State<string>(default, nameof(ErrorMessage));
        /// <summary>
        /// Holds -1 until a cash-out is accepted. It also stays -1 if the accepted response carries
        /// no operation amount.
        /// </summary>
        public readonly State<decimal> CashedOutAmount = new State<decimal>(-1, nameof(CashedOutAmount));

        public readonly BetId BetId;
        
        /// <summary>
        /// Any negative value makes State report NotAvailable. A zero amount is treated as
        /// suspended when the information is loaded.
        /// </summary>
        private readonly State<decimal> _amount = new State<decimal>(-1, nameof(_amount));
        /// <summary>
        /// The amount the user is confirming. It is taken from _amount in StartCashout or replaced
        /// by a new offer's amount, and it is -1 whenever no confirmation is pending.
        /// </summary>
        private decimal _confirmAmount = -1;
        /// <summary>
        /// Set when the server answers with a new offer. If it is non-null when the user confirms,
        /// the offer is accepted instead of sending a fresh cash-out, and a reset declines it.
        /// </summary>
        private NewOfferDto _newOffer;

        private readonly string _purchaseId;
        private readonly bool _containsBoost;
        private readonly bool? _isEarlyWinBoost;
        private readonly bool? _isQualifyingBonus;
        private IEnumerable<Combination> _combinations;
        
        private readonly ICashOutUpdatesService _cashOutUpdatesService;
        private readonly ICashOutService _cashOutService;
        private readonly ICashOutLocalisationService _localisation;
        private readonly ITimerService _timer;
        private readonly IDelayedTaskService _delayedTaskService;
        /// <summary>
        /// Read from the static tracker on every access rather than captured at construction.
        /// </summary>
        private IAnalyticEventHandler _analyticHandler => AnalyticTracker.AnalyticHandler;
        private readonly CashOutContext _analyticContext;

        private readonly int _sportId;

        private readonly State<bool> _isSuspended = new State<bool>(false, nameof(_isSuspended));
        private readonly State<bool> _isInProgress = new State<bool>(false, nameof(_isInProgress));
        private readonly State<bool> _isWaitConfirm = new State<bool>(false, nameof(_isWaitConfirm));
        private readonly State<bool> _isError = new State<bool>(false, nameof(_isError));
        private readonly State<bool> _isCashedOut = new State<bool>(false, nameof(_isCashedOut));

        /// <summary>
        /// Chooses between the delayed and immediate success or failure events. It is set by a
        /// LiveDelay or TraderDelay result and cleared on each confirmation.
        /// </summary>
        private bool _isDelayedCashOut;
        private bool _isLive;
        private bool _isDisposed;
        /// <summary>
        /// Created by StartCashout and null before it. Result handling, the timer callback and
        /// HandleNewOffer all dereference it.
        /// </summary>
        private CashOutTrack _cashOutTrack;
        
        public CashOutModel(BetId betId, 
            IEnumerable<Combination> combinations,
            string currencyCode, 
            string purchaseId, 
            int sportId, 
            bool containsBoost, 
            ICashOutUpdatesService cashOutUpdatesService, 
            ICashOutService cashOutService, 
            ICashOutLocalisationService localisation, 
            ITimerService timer = null, 
            IDelayedTaskService delayedTaskService = null,
            bool? isEarlyWinBoost = false,
            bool? isQualifyingBonus = false)
        {
            _cashOutUpdatesService = cashOutUpdatesService;
            _cashOutService = cashOutService;
            _localisation = localisation;
            _purchaseId = purchaseId;
            _sportId = sportId;
            _containsBoost = containsBoost;
            _isEarlyWinBoost = isEarlyWinBoost;
            _isQualifyingBonus = isQualifyingBonus;
            _combinations = combinations;
            _analyticContext = new CashOutContext(betId.Value, purchaseId, sportId);
            // Default timer and delayed-task services are created only when the caller does not
            // inject them.
            _timer = timer ?? new TimerService();
            _delayedTaskService = delayedTaskService ?? new DelayedTaskService();
            BetId = betId;

            // The first matching flag wins, checked in order. For example, an amount of 5 with
            // both _isInProgress and _isSuspended true gives InProgress, and a cashed-out bet
            // reports Success even if the amount is -1.
            State = new Selector<CashOutState>(reader => reader.Read(_isCashedOut) ? CashOutState.Success : 
                    (reader.Read(_amount) < 0m) ? CashOutState.NotAvailable : 
                    reader.Read(_isInProgress) ? CashOutState.InProgress :
                    reader.Read(_isError) ? CashOutState.Error :
                    reader.Read(_isSuspended) ? CashOutState.Suspended :
                    reader.Read(_isWaitConfirm) ? CashOutState.Confirm :
                    CashOutState.Available);
            
            // Available and Error show the live amount. Confirm shows the _confirmAmount snapshot,
            // so the user sees the amount being confirmed even as updates move _amount. All other
            // states give the default (null) title.
            Title = new Selector<string>(reader =>
            {
                var currentState = reader.Read(State);
                
                switch (currentState)
                {
                    case CashOutState.Available:
                    case CashOutState.Error:
                        return _localisation.CashoutTitle(reader.Read(_amount), currencyCode);
                    case CashOutState.Confirm:
                        return _localisation.ConfirmTitle(_confirmAmount, currencyCode);
                    case CashOutState.Suspended:
                        return Strings.Cashout_Suspended_V2;
                    default:
                        return default;
                }
            });
            
            // Async void, so the constructor returns before the load ends. Until then _amount is
            // -1 and State is NotAvailable.
            SetupInitialState();
        }

        /// <summary>
        /// The flag is set even when disposing is false. Only a true disposing call unsubscribes
        /// and stops the timer.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            Log.Info(nameof(OnDispose));
            _isDisposed = true;
            if (disposing)
            {
                ReleaseManagedResources();
            }
        }

        /// <summary>
        /// Puts the model into Confirm with the current amount frozen. It starts the timeout that
        /// cancels the confirmation if the user does nothing.
        /// </summary>
        public void StartCashout()
        {
            Log.Info(nameof(StartCashout));
            _confirmAmount = _amount.Value;
            _isWaitConfirm.Value = true;
            _isError.Value = false;
            ErrorMessage.Value = default;
            Message.Value = GetEmptyOrBoostMessage();
            
            // StartConfirmCashOutTimer raises this value to at least 3 seconds.
            var timerForConfirmationInSeconds = FeatureManager.ConfirmCashOutTimerInSeconds();
            StartConfirmCashOutTimer(timerForConfirmationInSeconds);
            
            _analyticHandler.HandleBrazeEvent(_analyticContext.CashOutInitiated);
            _analyticHandler.HandleEvent(_analyticContext.CashOutInitiated);
            // A new tracker is created for each attempt. Result handlers write to this tracker's
            // context.
            _cashOutTrack = new CashOutTrack(new CashOutTrackContext(_sportId));
            _cashOutTrack.Start();
            _cashOutTrack.Context.IsLive = _isLive;
            _cashOutTrack.Context.PurchaseId = _purchaseId;
            _cashOutTrack.Context.ResponseBetId = BetId.Value;
            _cashOutTrack.StartNextStep(CashOutTrack.Steps.UserConfirm);
        }

        /// <summary>
        /// The state check runs after the awaited permission check, so a confirmation window that
        /// expired or was suspended during the check is not acted on.
        /// </summary>
        public async void ConfirmCashout()
        {
            if(!await _cashOutService.CheckIsCashOutPermitted()) return;
            if (State.Value != CashOutState.Confirm) return;
            {
                _isError.Value = false;
                ErrorMessage.Value = default;
                Message.Value = GetEmptyOrBoostMessage();
                
                // Stops the timeout so its callback cannot reset the confirmation while the
                // request is pending.
                ResetConfirmCashoutTimer();

                // A pending new offer is accepted by id rather than requesting a new cash-out for
                // _confirmAmount.
                if (_newOffer != null)
                {
                    _cashOutTrack.StartNextStep(CashOutTrack.Steps.NewOfferRequest);
                    AcceptNewOffer();
                }
                else
                {
                    _cashOutTrack.StartNextStep(CashOutTrack.Steps.Request);
                    _cashOutService.CashOut(BetId, _confirmAmount, _purchaseId);
                }
                
                // HandleCashoutResult ignores results while this flag is false. A new attempt also
                // starts as not delayed.
                _isInProgress.Value = true;
                _isDelayedCashOut = false;
                _analyticHandler.HandleEvent(_analyticContext.CashOutProcessContext.CashoutAttempt(_confirmAmount));
                _analyticHandler.HandleEvent(_analyticContext.CashOutConfirmed);
            }
        }

        /// <summary>
        /// The new list is used only by the single-combination fallback on the next information
        /// refresh.
        /// </summary>
        public void UpdateCombinations(IEnumerable<Combination> combinations)
        {
            _combinations = combinations;
        }

        /// <summary>
        /// A shown error is cleared first, which also declines any pending new offer, before the
        /// reload with forceUpdate set.
        /// </summary>
        public async void ForceUpdateCashOutInformation()
        {
            if (!string.IsNullOrEmpty(ErrorMessage.Value))
            {
                ResetCashOutState();
            }

            await UpdateCashOutInformation(true, true);
        }

        /// <summary>
        /// Keeps the analytics context, any current tracker and the field in step. The field is
        /// copied into each new tracker in StartCashout.
        /// </summary>
        public void UpdateIsLive(bool isLive)
        {
            _analyticContext.UpdateTrackingData(isLive);
            if (_cashOutTrack?.Context != null)
            {
                _cashOutTrack.Context.IsLive = isLive;
            }
            _isLive = isLive;
        }
        
        /// <summary>
        /// Subscriptions wait for the first load, so updates and results never land on a model
        /// whose amount was never set.
        /// </summary>
        private async void SetupInitialState()
        {
            await UpdateCashOutInformation(true, false);
            if (_isDisposed) return;
            SubscribeOnCashoutUpdates();
            SubscribeOnCashoutResults();
        }

        /// <summary>
        /// The bet's own combination is used only when the service returns nothing and there is
        /// exactly one combination that is open with cash-out enabled or suspended. For example,
        /// status "Open", cash-out status "Enabled" and value 0 give suspended true and amount 0,
        /// so State is Suspended.
        /// </summary>
        private async System.Threading.Tasks.Task UpdateCashOutInformation(bool updateMessage, bool forceUpdate)
        {
            var cashOutInformation = await _cashOutService.GetCashOutInformation(BetId, forceUpdate);
            if (_isDisposed) return;

            var combination = _combinations?.FirstOrDefault();
            // String comparisons are made case-insensitive with ToLower. A null status fails the
            // match rather than throwing.
            if (combination != null && cashOutInformation == null && _combinations.Count() == 1 && 
                (combination.CashOutStatus?.ToLower() == "enabled" || combination.CashOutStatus?.ToLower() == "suspended") &&
                (combination.Status?.ToLower() == "open"))
            {
                _isSuspended.Value = (combination.CashOutStatus?.ToLower() == "suspended") || (combination.CashOutValue == decimal.Zero);
                _amount.Value = combination.CashOutValue;
            }
            else
            {
                if (cashOutInformation != null)
                {
                    // With service data, a disabled cash-out or a zero FullReturn marks the bet
                    // suspended, and a null FullReturn gives -1, which is NotAvailable.
                    _isSuspended.Value = !cashOutInformation.CashOutEnabled || cashOutInformation.FullReturn == 0m;
                    _amount.Value = cashOutInformation.FullReturn ?? -1;
                }
                else
                {
                    _amount.Value = -1;
                }
            }

            // Suspension cancels a pending confirmation. Here the stored new offer is dropped
            // without a decline call.
            if (_isSuspended.Value)
            {
                _isWaitConfirm.Value = false;
                _confirmAmount = -1m;
                _newOffer = null;
            }

            // The failure path passes false because it sets Message itself afterwards.
            if (updateMessage)
            {
                Message.Value = GetEmptyOrBoostMessage();
            }
        }

        /// <summary>
        /// The duration is never under 3 seconds: 0 or 2 gives 3000 ms and 10 gives 10000 ms. On
        /// expiry the confirmation is reset and cancel events are sent, which needs _cashOutTrack
        /// to exist.
        /// </summary>
        private void StartConfirmCashOutTimer(int seconds)
        {
            Log.Info(nameof(StartConfirmCashOutTimer));
            var timerForConfirmationInSeconds = 3;
            if (seconds > timerForConfirmationInSeconds)
            {
                timerForConfirmationInSeconds = seconds;
            }
            _timer.Start(timerForConfirmationInSeconds * 1000, () => 
            {
                ResetCashOutState();
                _analyticHandler.HandleEvent(_analyticContext.CashOutCanceled);
                _cashOutTrack.Cancel();
            });
        }

        /// <summary>
        /// Any outstanding new offer is declined on the server before the local reference is
        /// cleared.
        /// </summary>
        private void ResetCashOutState()
        {
            Log.Info(nameof(ResetCashOutState));
            _isError.Value = false;
            _isWaitConfirm.Value = false;
            _confirmAmount = -1m;
            DeclineNewOfferIfNeeded();
            // Computed after _isWaitConfirm is cleared, so the boost message reflects the state
            // after the reset.
            Message.Value = GetEmptyOrBoostMessage();
            ErrorMessage.Value = default;
            _newOffer = null;
        }

        private void ResetConfirmCashoutTimer()
        {
            Log.Info(nameof(ResetConfirmCashoutTimer));
            _timer.Stop();
        }

        private void SubscribeOnCashoutUpdates()
        {
            Log.Info(nameof(SubscribeOnCashoutUpdates));
            // The suspension callback comes before the amount callback in the service's parameter
            // order.
            _cashOutUpdatesService.SubscribeOnUpdates(BetId, SuspendedUpdate, AmountUpdate);
        }

        /// <summary>
        /// The odds-changed event fires only while a confirmation is pending and the live amount
        /// differs from the snapshot. _confirmAmount is left unchanged, so the user still confirms
        /// the earlier amount.
        /// </summary>
        private void AmountUpdate(decimal amount)
        {
            Log.Info(nameof(AmountUpdate));
            _amount.Value = amount;
            Message.Value = GetEmptyOrBoostMessage();

            SendOddsChangedAnalyticEventIfNeeded();
        }

        private void SuspendedUpdate(bool isSuspended)
        {
            Log.Info($"{nameof(SuspendedUpdate)}, is suspended - {isSuspended}");
            _isSuspended.Value = isSuspended;
        }

        private void SubscribeOnCashoutResults()
        {
            Log.Info(nameof(SubscribeOnCashoutResults));
            _cashOutService.SubscribeOnCashOutResults(BetId, HandleCashoutResult);
        }

        /// <summary>
        /// Results are ignored unless a request is in progress, unless the decline reason is
        /// DeclinedByClientDecision, and once the model is disposed. A null response counts as a
        /// failure.
        /// </summary>
        private void HandleCashoutResult(CashOutOperationResponse response)
        {
            if (!_isInProgress.Value || response?.DeclineReason?.Name == "DeclinedByClientDecision" || _isDisposed) return;
            Log.Info(nameof(HandleCashoutResult));
            SendSuspendedAnalyticEventIfNeeded();
            var analyticContext = PrepareAnalyticsContext(response);
            if (response == null)
            {
                HandleFailedCashOut(analyticContext);
                return;
            }
            switch (response.Status)
            {
                case var status when status == "Accepted":
                    HandleSuccessCashOut(response, analyticContext);
                    break;
                case var status when status == "Declined":
                    HandleFailedCashOut(analyticContext);
                    break;
                case var status when status == "NewOffer":
                    HandleNewOffer(response, analyticContext);
                    break;
                // A delayed result leaves _isInProgress true, so the model keeps waiting for a
                // later result for this bet.
                case var status when status == "LiveDelay" || status == "TraderDelay":
                    Log.Info("CashOut delayed");
                    _isDelayedCashOut = true;
                    _analyticHandler.HandleEvent(analyticContext.CashOutDelayed);
                    _cashOutTrack.Context.IsLiveDelay = true;
                    break;
                // Any status not listed above is handled as a failure.
                default:
                    HandleFailedCashOut(analyticContext);
                    break;
            }
        }

        private void SendSuspendedAnalyticEventIfNeeded()
        {
            if (_isSuspended.Value) 
            {
                _analyticHandler.HandleEvent(_analyticContext.CashOutProcessContext.CashOutSuspendedOnReturn);
            } 
        }

        private void SendOddsChangedAnalyticEventIfNeeded()
        {
            if ((_isWaitConfirm.Value) && (_amount.Value != _confirmAmount))
            {
                _analyticHandler.HandleEvent(_analyticContext.CashOutProcessContext.CashoutOddsChanged(_confirmAmount, _amount.Value));
            }
        }

        /// <summary>
        /// Leaves InProgress for Success and records the paid amount. It refreshes the user balance
        /// after a one-second delay.
        /// </summary>
        private void HandleSuccessCashOut(CashOutOperationResponse response, CashOutProcessContext analyticContext)
        {
            Log.Info(nameof(HandleSuccessCashOut));
            _cashOutTrack.StartNextStep(CashOutTrack.Steps.ShowResult);
            _isCashedOut.Value = true;
            CashedOutAmount.Value = response.CashOutOperation?.CashOutAmount ?? -1m;
            _isInProgress.Value = false;
            _isCashedOut.Value = true;
            Message.Value = GetEmptyOrBoostMessage();
            
            if (_isDelayedCashOut)
            {
                _analyticHandler.HandleEvent(analyticContext.CashoutDelayedSucceed());
            }
            else
            {
                _analyticHandler.HandleEvent(analyticContext.CashOutImmediateSucceed);
            }
            _cashOutTrack.Complete();
            _delayedTaskService.DoAsyncTaskAfter(1000, () => { _cashOutService.UpdateUserBalance(); });
        }

        /// <summary>
        /// Reloads the offer with forceUpdate before choosing the error. If the bet is now
        /// suspended, only a message is set, from the Suspended state. Otherwise _isError makes
        /// State Error, which gives the try-again text, unless the reload left the amount at -1, in
        /// which case State is NotAvailable and the default text is used.
        /// </summary>
        private async void HandleFailedCashOut(CashOutProcessContext analyticContext)
        {
            Log.Info(nameof(HandleFailedCashOut));
            await UpdateCashOutInformation(false, true);
            if (_isDisposed) return;
            _cashOutTrack.StartNextStep(CashOutTrack.Steps.ShowResult);
            _isInProgress.Value = false;
            Message.Value = default;

            if (_isSuspended.Value)
            {
                ErrorMessage.Value = GetErrorMessage();
            }
            else
            {
                _isError.Value = true;
                ErrorMessage.Value = GetErrorMessage();
                // A null response already has a ResponseIsNull reason, so EmptyStatus only fills
                // in a context that has no response analytic.
                if (analyticContext.WagerCashoutResponseAnalytic == null)
                {
                    analyticContext.WagerCashoutResponseAnalytic = new WagerCashoutResponseAnalytic{DeclineReason = "EmptyStatus"};
                }
                if (_isDelayedCashOut)
                {
                    _analyticHandler.HandleEvent(analyticContext.CashOutDelayedFailed);
                }
                else
                {
                    _analyticHandler.HandleEvent(analyticContext.CashOutImmediateFailed);
                }
                _cashOutTrack.Context.IsError = true;
                _cashOutTrack.Complete();
            }
        }

        /// <summary>
        /// Builds a per-result copy of the analytics context. It also writes the response fields
        /// into the current tracker, so it needs StartCashout to have run first.
        /// </summary>
        private CashOutProcessContext PrepareAnalyticsContext(CashOutOperationResponse response)
        {
            var context = new CashOutProcessContext(_analyticContext);

            if (response != null)
            {
                context.WagerCashoutResponseAnalytic = new WagerCashoutResponseAnalytic
                {
                    Status = response.Status,
                    StatusCode = response.StatusCode,
                    Description = response.Description,
                    PurchaseId = _purchaseId,
                    ResponseBetId = BetId.Value,
                    RemainingAmount = response.DeclineReason?.RemainingAmount,
                };
                _cashOutTrack.Context.Status = response.Status;
                _cashOutTrack.Context.StatusCode = response.StatusCode;
                _cashOutTrack.Context.Description = response.Description;
                if (response.DeclineReason != null)
                {
                    context.WagerCashoutResponseAnalytic.DeclineReasonName = response.DeclineReason.Name;
                    context.WagerCashoutResponseAnalytic.DeclineReason = response.DeclineReason.Reason;
                    context.WagerCashoutResponseAnalytic.LimitPeriod = response.DeclineReason.LimitPeriod;
                    if (response.DeclineReason?.RemainingAmount != null)
                    {
                        context.WagerCashoutResponseAnalytic.RemainingAmount = response.DeclineReason?.RemainingAmount;
                    }
                }

                // A response without operation details is flagged as not refreshing the bet.
                context.IsBetNotRefreshed = response.CashOutOperation == null;
            }
            else
            {
                context.WagerCashoutResponseAnalytic = new WagerCashoutResponseAnalytic
                {
                    DeclineReason = "ResponseIsNull",
                    PurchaseId = _purchaseId,
                    ResponseBetId = BetId.Value
                };
            }

            return context;
        }

        /// <summary>
        /// Returns the model to Confirm with the offered amount and starts a new timeout whose
        /// length comes from the new-offer feature setting.
        /// </summary>
        private void HandleNewOffer(CashOutOperationResponse response, CashOutProcessContext analyticContext)
        {
            Log.Info(nameof(HandleSuccessCashOut));
            _cashOutTrack.StartNextStep(CashOutTrack.Steps.NewOfferConfirm);
            _cashOutTrack.Context.IsNewOffer = true;
            if (response != null)
            {
                // A result without operation details is this bet's, as results are routed by bet id.
                _newOffer = new NewOfferDto
                {
                    NewOfferId = response.NewOfferId,
                    BetId = response.CashOutOperation?.CashOutInformation?.BetId ?? BetId.Value
                };
                if (response.CashOutOperation?.CashOutAmount != null)
                {
                    _amount.Value = response.CashOutOperation.CashOutAmount;
                }
                
            }
            
            Message.Value = _localisation.OddsChangeMessage();
            // With an offer amount of 12.5, both _amount and _confirmAmount become 12.5. Without
            // one, the confirmation uses the current live amount.
            _confirmAmount = response?.CashOutOperation?.CashOutAmount ?? _amount.Value;
            
            _isWaitConfirm.Value = true;
            _isInProgress.Value = false;
            
            int timerForConfirmationInSeconds = FeatureManager.ConfirmCashOutNewOfferTimerInSeconds();
            StartConfirmCashOutTimer(timerForConfirmationInSeconds);
            _analyticHandler.HandleEvent(analyticContext.NewOfferReceived(response?.CashOutOperation?.CashOutAmount ?? -1));
        }

        /// <summary>
        /// The reference is cleared after the accept call, so a later reset does not also decline
        /// this offer.
        /// </summary>
        private void AcceptNewOffer()
        {
            if (_newOffer == null) return;
            Log.Info(nameof(AcceptNewOffer));
            _cashOutService.AcceptNewOffer(_newOffer.NewOfferId, _newOffer.BetId);
            _newOffer = null;
            _analyticHandler.HandleEvent(_analyticContext.NewOfferAccepted(_confirmAmount));
        }

        /// <summary>
        /// No-op when no offer is pending. Otherwise it sends the decline and records the analytics
        /// event.
        /// </summary>
        private void DeclineNewOfferIfNeeded()
        {
            if (_newOffer == null) return;
            Log.Info(nameof(DeclineNewOfferIfNeeded));
            _cashOutService.DeclineNewOffer(_newOffer.NewOfferId, _newOffer.BetId);
            _newOffer = null;
            _analyticHandler.HandleEvent(_analyticContext.NewOfferDeclined());
        }

        /// <summary>
        /// Unsubscribes from both streams for this bet and stops the timeout so its callback cannot
        /// run after disposal.
        /// </summary>
        private void ReleaseManagedResources()
        {
            _cashOutUpdatesService.UnSubscribeOnUpdates(BetId);
            _cashOutService.UnSubscribeOnCashOutResults(BetId);
            ResetConfirmCashoutTimer();
        }

        /// <summary>
        /// Returns null unless the bet contains a boost and State is Available or Confirm, since
        /// &amp;&amp; binds tighter than ||. A null boost or bonus flag is passed as false.
        /// </summary>
        private string GetEmptyOrBoostMessage()
        {
            if (!_containsBoost || State.Value != CashOutState.Available && State.Value != CashOutState.Confirm)
            {
                return null;
            }
            
            return _localisation.BoostMessage(_isEarlyWinBoost.GetValueOrDefault(), _isQualifyingBonus.GetValueOrDefault());
        }

        /// <summary>
        /// Depends on State, so callers must set the flags first. NotAvailable and Suspended give
        /// the default text, Available and Error give the try-again text, and other states give
        /// null.
        /// </summary>
        private string GetErrorMessage()
        {
            switch (State.Value)
            {
                case CashOutState.NotAvailable:
                case CashOutState.Suspended:
                    return _localisation.DefaultErrorMessage();
                case CashOutState.Available:
                case CashOutState.Error:
                    return _localisation.TryAgainLaterErrorMessage();
                default: 
                    return default;
            }
        }
        /// <summary>
        /// State picks a value by flag priority, not by declaration order.
        /// </summary>
        public enum CashOutState
        {
            NotAvailable,
            Available,
            Suspended,
            Confirm,
            InProgress,
            Success,
            Error
        }
    }
}
