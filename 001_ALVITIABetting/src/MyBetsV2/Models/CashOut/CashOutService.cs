/*
 * Sends cash-out requests for placed bets and routes each result to one callback per bet. Results
 * come from the direct API call, from the cashout operations stream, or from polling bets whose
 * cash-out is delayed. One lock guards the subscriber map, the cached cash-out information and the
 * set of bets still awaiting a delayed result. The stream starts with the first subscriber and
 * stops after the last one leaves. Cash-out information for all bets is fetched in one call and
 * cached until a forced refresh or CleanUp.
 */
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Foundation;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class CashOutService : ICashOutService
    {
        /// <summary>
        /// This is the pause between connectivity checks in ReConnect; the delayed-result poll uses
        /// its own fixed 5000 ms wait.
        /// </summary>
        private static readonly TimeSpan RETRY_TIMEOUT = TimeSpan.FromSeconds(5);
        private readonly object _lockObject = new object();
        /// <summary>
        /// A second subscription for the same bet replaces the first callback. The map going from
        /// empty to non-empty starts the stream, and going back to empty stops it.
        /// </summary>
        private readonly Dictionary<BetId, Action<CashOutOperationResponse>> _subscribers = new Dictionary<BetId, Action<CashOutOperationResponse>>(); // Empty list that will be filled by setting each view

        private readonly IEnterpriseCashoutOperationsClient _enterpriseCashOutOperationsClient;
        private readonly IEnterpriseCashoutInformationClient _enterpriseCashOutInformationClient;
        private readonly IWagerApiClient _wagerApiClient;
        private readonly IWeakEventManager _weakEventManager;
        private readonly INotEnoughFundsHelper _notEnoughFundsHelper;
        private readonly IAuthenticationModule _authenticationModule;

        /// <summary>
        /// Null means the cache is not loaded, has been cleared, or the last fetch failed.
        /// </summary>
        private Dictionary<BetId, CashOutInformation> _enterpriseCashOutInformationDictionary = null;
        /// <summary>
        /// Concurrent GetCashOutInformation calls share this source, so only one fetch runs at a
        /// time. It is replaced only after the previous fetch has completed.
        /// </summary>
        private TaskCompletionSource<Dictionary<BetId, CashOutInformation>> _retrieveCashOutInformationSource = null;

        /// <summary>
        /// Retries are counted from 0, so a bet is polled up to six times before a client timeout
        /// is reported.
        /// </summary>
        private readonly int _maxRetryCountForGetDelayedCashOut = 5;
        /// <summary>
        /// Holds bets whose last known status was LiveDelay or TraderDelay. A bet leaves the set
        /// when any other status arrives, when the poll returns nothing, or when the poll gives up.
        /// </summary>
        private readonly HashSet<BetId> _delayedBetIds = new HashSet<BetId>();

        public CashOutService(
            IEnterpriseCashoutOperationsClient enterpriseCashOutOperationsClient,
            IEnterpriseCashoutInformationClient enterpriseCashOutInformationClient,
            IWagerApiClient wagerApiClient,
            INotEnoughFundsHelper notEnoughFundsHelper,
            IAuthenticationModule authenticationModule)
        {
            _enterpriseCashOutOperationsClient = enterpriseCashOutOperationsClient;
            _enterpriseCashOutInformationClient = enterpriseCashOutInformationClient;
            _wagerApiClient = wagerApiClient;
            _notEnoughFundsHelper = notEnoughFundsHelper;
            _authenticationModule = authenticationModule;

            _weakEventManager = new WeakEventManager();

            // The reconnect handler is attached only if the feature is on when the service is
            // constructed.
            if (FeatureManager.IsSseClientV2Enabled())
            {
                _enterpriseCashOutOperationsClient.ConnectionFailed += OnConnectionFailed;
            }
        }

        /// <summary>
        /// Returns the cached entry for betId, loading the full list first if needed. It returns
        /// null when the bet is not listed or the load failed.
        /// </summary>
        public async Task<CashOutInformation> GetCashOutInformation(BetId betId, bool forceRefresh)
        {
            lock (_lockObject)
            {
                if (forceRefresh)
                {
                    _enterpriseCashOutInformationDictionary = null;
                }

                // A new fetch starts only when nothing is cached and no fetch is in flight; two
                // calls arriving together both await the same task. A forceRefresh during an
                // in-flight fetch reuses that fetch instead of starting another.
                if (_enterpriseCashOutInformationDictionary == null
                    && (_retrieveCashOutInformationSource == null || _retrieveCashOutInformationSource.Task.IsCompleted))
                {
                    _retrieveCashOutInformationSource = new TaskCompletionSource<Dictionary<BetId, CashOutInformation>>();
                    // Runs without being awaited: it proceeds until its first await and completes
                    // the source later, outside the lock.
                    RetrieveCashoutInformationAsync();
                }
            }

            if (_retrieveCashOutInformationSource != null && _enterpriseCashOutInformationDictionary == null)
            {
                // Awaited outside the lock so other callers are not blocked. A failed fetch yields
                // null, which leaves the cache empty so the next call fetches again.
                _enterpriseCashOutInformationDictionary = await _retrieveCashOutInformationSource.Task;
            }

            return _enterpriseCashOutInformationDictionary != null
                && _enterpriseCashOutInformationDictionary.TryGetValue(betId, out CashOutInformation cashOutInformation)
                    ? cashOutInformation
                    : null;
        }

        public async Task<bool> CheckIsCashOutPermitted()
        {
            // Returns true only when the restriction check returns None.
            return await BettingApp.Instance.BettingPermissionsModule.CheckForBetPlacementRestriction("Cashout", false, false) == BetPlacementRestriction.None;
        }

        public async void CashOut(BetId betId, decimal amount, string purchaseId)
        {
            // Describes a full cash-out: partial cash-out is off and FullReturn is set to the
            // requested amount.
            var cashOutRequest = new CashOutOperationRequest()
            {
                CashOutAmount = amount,
                CashOutInformation = new CashOutInformation()
                {
                    BetId = betId.Value,
                    CashOutEnabled = true,
                    PartialCashOutEnabled = false,
                    PurchaseId = purchaseId,
                    FullReturn = amount,
                }
            };

            var cashOutResult = await _wagerApiClient.Cashout(cashOutRequest);

            // Passing betId routes the direct response to this bet's callback even when the
            // response carries no bet id of its own.
            PostCashOutOperationEvent(cashOutResult, betId);

            if (FeatureManager.IsDelayedCashOutFallbackEnabled() && cashOutResult != null)
            {
                switch (cashOutResult.Status)
                {
                    case "LiveDelay":
                    case "TraderDelay":
                        // Recording the bet lets a final status, which PostCashOutOperationEvent
                        // removes from the set, stop the polling that starts next.
                        lock (_lockObject) { _delayedBetIds.Add(betId); }
                        DelayedCheckCashOutResultIfNeeded(betId);
                        break;
                }
            }
        }

        public async void AcceptNewOffer(string newOfferId, string betId)
        {
            var acceptCashOutRequest = new AcceptCashoutNewOfferRequest()
            {
                NewOfferId = newOfferId,
                BetId = betId
            };

            var cashOutResult = await _wagerApiClient.AcceptCashoutNewOffer(acceptCashOutRequest);
            // Routed by the bet id string given here; unlike CashOut, this starts no delayed
            // polling.
            PostCashOutOperationEvent(cashOutResult, new BetId(betId));
        }

        public async void DeclineNewOffer(string newOfferId, string betId)
        {
            var acceptResult = new DeclineCashoutNewOfferRequest()
            {
                NewOfferId = newOfferId,
                BetId = betId
            };

            // The decline response is discarded, so subscribers get no event from this call.
            await _wagerApiClient.DeclineCashoutNewOffer(acceptResult);
        }

        public void SubscribeOnCashOutResults(BetId betId, Action<CashOutOperationResponse> cashOutResult)
        {
            lock (_lockObject)
            {
                // The stream starts only for the first subscriber, before the callback is stored.
                if (!_subscribers.Any())
                {
                    SubscribeOnSSE();
                }

                _subscribers[betId] = cashOutResult;
            }
        }

        public void UnSubscribeOnCashOutResults(BetId betId)
        {
            lock (_lockObject)
            {
                _subscribers.Remove(betId);

                // Stops the stream whenever the map is empty after removal, including when the
                // removed bet was never subscribed.
                if (!_subscribers.Any())
                {
                    UnSubscribeOnSSE();
                }
            }
        }

        public void CleanUp()
        {
            lock (_lockObject)
            {
                // Only drops the cache. An in-flight fetch keeps running, and the next
                // GetCashOutInformation call awaits it.
                _enterpriseCashOutInformationDictionary = null;
            }
        }

        public void UpdateUserBalance()
        {
            _notEnoughFundsHelper.RefreshUserBalance();
        }

        public void SubscribeOnSSE()
        {
            // The handler gets no bet id, so PostCashOutOperationEvent resolves the bet from the
            // response itself.
            _weakEventManager.AddWeakEventHandleListener<IEnterpriseCashoutOperationsClient, CashOutOperationResponse>(
                _enterpriseCashOutOperationsClient,
                nameof(_enterpriseCashOutOperationsClient.CashoutOperationsUpdate),
                TriggerCashOutOperationEvent);

            _enterpriseCashOutOperationsClient.Start();
        }

        public void UnSubscribeOnSSE()
        {
            _weakEventManager.RemoveWeakEventListener<IEnterpriseCashoutOperationsClient>(_enterpriseCashOutOperationsClient);

            _enterpriseCashOutOperationsClient.Stop();
        }

        /// <summary>
        /// Check cashout results only when the SSE client doesn't receive the response
        /// </summary>
        private void DelayedCheckCashOutResultIfNeeded(BetId betId, int retryCount = 0)
        {
            // Each check runs on the thread pool after 5 seconds and schedules the next one
            // itself. Retry counts go from 0 to 5, so a bet still delayed on the sixth poll, about
            // 30 seconds after the cash-out, gets a ClientTimeOut response.
            Task.Run(async () =>
            {
                await Task.Delay(5000);
                bool isDelayed;
                lock (_lockObject)
                {
                    isDelayed = _delayedBetIds.Contains(betId);
                }
                // Skipped if a final status arrived in the meantime, because
                // PostCashOutOperationEvent removes the bet on any non-delay status.
                if (isDelayed)
                {
                    // A bet id that does not parse leaves betIdValue at 0, and that value is still
                    // sent.
                    _ = long.TryParse(betId.Value, out var betIdValue);
                    var cashOutResult = await _wagerApiClient.GetDelayedCashout(betIdValue);
                    // Posted with the bet id, so a null result still reaches the bet's callback,
                    // as null.
                    PostCashOutOperationEvent(cashOutResult, betId);
                    if (cashOutResult != null)
                    {
                        switch (cashOutResult.Status)
                        {
                            case "LiveDelay":
                            case "TraderDelay":
                                if (retryCount < _maxRetryCountForGetDelayedCashOut)
                                {
                                    DelayedCheckCashOutResultIfNeeded(betId, retryCount + 1);
                                }
                                else
                                {
                                    // client's timeout event
                                    var timeoutCashOut = new CashOutOperationResponse()
                                    {
                                        DeclineReason = new DeclineReason
                                        {
                                            Reason = "ClientTimeOut",
                                        },
                                    };
                                    // This response has no Status and no operation, so it reaches
                                    // the callback only because the bet id is passed explicitly.
                                    PostCashOutOperationEvent(timeoutCashOut, betId);
                                    lock (_lockObject) { _delayedBetIds.Remove(betId); }
                                }
                                break;
                            default:
                                lock (_lockObject) { _delayedBetIds.Remove(betId); }
                                break;
                        }
                    }
                    else
                    {
                        lock (_lockObject) { _delayedBetIds.Remove(betId); }
                    }
                }
            });
        }

        private void TriggerCashOutOperationEvent(object sender, CashOutOperationResponse cashOutOperationResponse)
        {
            PostCashOutOperationEvent(cashOutOperationResponse);
        }

        /// <summary>
        /// Takes the bet from the explicit id or, failing that, from the response's nested
        /// CashOutInformation.BetId. With neither, the response is dropped. The callback runs while
        /// the lock is held.
        /// </summary>
        private void PostCashOutOperationEvent(CashOutOperationResponse cashOutOperationResponse, BetId id = null)
        {
            lock (_lockObject)
            {
                if (id != null || (cashOutOperationResponse != null && cashOutOperationResponse.CashOutOperation?.CashOutInformation?.BetId != null))
                {
                    var betId = id ?? new BetId(cashOutOperationResponse.CashOutOperation.CashOutInformation.BetId);

                    if (_subscribers.ContainsKey(betId))
                    {
                        _subscribers[betId].Invoke(cashOutOperationResponse);
                    }

                    if (FeatureManager.IsDelayedCashOutFallbackEnabled())
                    {
                        // A null response, or any status other than the two delay statuses, ends
                        // delayed tracking for the bet.
                        switch (cashOutOperationResponse?.Status)
                        {
                            case "LiveDelay":
                            case "TraderDelay":
                                break;
                            default:
                                _delayedBetIds.Remove(betId);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any exception, including a repeated bet id in the list, completes the source with null
        /// so that awaiting callers do not hang.
        /// </summary>
        private async void RetrieveCashoutInformationAsync()
        {
            try
            {
                var cashoutInformationListResponse = await _enterpriseCashOutInformationClient.GetCashoutInformation();
                var catchoutInformationDictionary = ConvertCashOutInformationListToDictionary(cashoutInformationListResponse);

                _retrieveCashOutInformationSource.TrySetResult(catchoutInformationDictionary);
            }
            catch (Exception)
            {
                _retrieveCashOutInformationSource.TrySetResult(null);
            }
        }

        private Dictionary<BetId, CashOutInformation> ConvertCashOutInformationListToDictionary(List<CashOutInformation> list)
        {
            var dictionary = new Dictionary<BetId, CashOutInformation>();

            // A null list yields an empty map, which is cached and makes every lookup return null
            // until a refresh.
            if (list != null)
            {
                foreach (var cashOutInformation in list)
                {
                    // Add throws on a repeated bet id, which RetrieveCashoutInformationAsync turns
                    // into a failed load.
                    dictionary.Add(new BetId(cashOutInformation.BetId), cashOutInformation);
                }
            }

            return dictionary;
        }

        private void OnConnectionFailed(object sender, EventArgs e)
        {
            // Runs on the thread pool so the client's event is not held up by the waiting loop.
            Task.Run(ReConnect);
        }

        private async Task ReConnect()
        {
            // Waits while logged out or without internet; it returns early if every subscriber
            // has left.
            while (!_authenticationModule.IsLoggedIn ||
                   Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                lock (_lockObject)
                {
                    if (!_subscribers.Any())
                    {
                        //  don't need connect due to all subscribers are unsubscribed
                        return;
                    }
                }

                // Waits outside the lock so subscriptions can change between checks.
                await Task.Delay(RETRY_TIMEOUT);
            }

            lock (_lockObject)
            {
                if (!_subscribers.Any())
                {
                    return;
                }

                // Stopping and then starting under the lock re-registers the handler and restarts
                // the client, with no subscriber change racing in.
                UnSubscribeOnSSE();
                SubscribeOnSSE();
            }
        }
    }
}
