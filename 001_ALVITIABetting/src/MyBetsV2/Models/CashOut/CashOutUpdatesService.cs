/*
 * Pushes live cash-out information for subscribed bets to two callbacks per bet: one for the
 * suspended state and one for the cash-out amount. Updates arrive as events from the cashout
 * information client, which starts with the first subscriber and stops after the last one leaves.
 * All map access and callback calls happen under one lock. When the connection fails, the service
 * waits until the user is logged in and online, then restarts the client if anyone is still
 * subscribed.
 */
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class CashOutUpdatesService : ICashOutUpdatesService
    {
        private static readonly TimeSpan RETRY_TIMEOUT = TimeSpan.FromSeconds(5);
        private readonly object _lockObject = new object();
        /// <summary>
        /// Item1 receives the suspended flag and Item2 the amount. Subscribing again for a bet
        /// replaces both callbacks.
        /// </summary>
        private readonly Dictionary<BetId, (Action<bool>, Action<decimal>)> _suspendedStateSubscribers = new Dictionary<BetId, (Action<bool>, Action<decimal>)>(); // Empty list that will be filled by setting each view

        private readonly IEnterpriseCashoutInformationClient _enterpriseCashoutInformationClient;
        private readonly IAuthenticationModule _authenticationModule;

        public CashOutUpdatesService(IEnterpriseCashoutInformationClient enterpriseCashoutInformationClient, IAuthenticationModule authenticationModule)
        {
            _enterpriseCashoutInformationClient = enterpriseCashoutInformationClient;
            _authenticationModule = authenticationModule;

            if (FeatureManager.IsSseClientV2Enabled())
            {
                _enterpriseCashoutInformationClient.ConnectionFailed += OnConnectionFailed;
            }
        }

        public void SubscribeOnUpdates(BetId betId, Action<bool> suspendedUpdate, Action<decimal> amountUpdate)
        {
            lock (_lockObject)
            {
                if (!_suspendedStateSubscribers.Any())
                {
                    SubscribeOnCashOutInformationUpdates();
                }

                _suspendedStateSubscribers[betId] = (suspendedUpdate, amountUpdate);
            }
        }

        public void UnSubscribeOnUpdates(BetId betId)
        {
            lock (_lockObject)
            {

                _suspendedStateSubscribers.Remove(betId);

                if (!_suspendedStateSubscribers.Any())
                {
                    UnSubscribeOnCashOutInformationUpdates();
                }
            }
        }

        public void SubscribeOnCashOutInformationUpdates()
        {
            // A plain event registration, attached once because only the first subscriber calls
            // this method.
            _enterpriseCashoutInformationClient.CashoutInformationUpdate += HandleWagerCashoutUpdate;
            _enterpriseCashoutInformationClient.Start();
        }

        public void UnSubscribeOnCashOutInformationUpdates()
        {
            _enterpriseCashoutInformationClient.CashoutInformationUpdate -= HandleWagerCashoutUpdate;
            _enterpriseCashoutInformationClient.Stop();
        }

        /// <summary>
        /// Updates for unsubscribed bets are ignored. For example, a bet with cash-out enabled,
        /// FullReturn 12.50 and Status neither Closed nor Suspended gives amount 12.50, then
        /// suspended false. Status Closed with cash-out disabled gives amount -1, then suspended
        /// true.
        /// </summary>
        private void HandleWagerCashoutUpdate(object sender, Api.Wager.Contracts.CashOutInformation cashoutInfo)
        {
            lock (_lockObject)
            {
                var betId = new BetId(cashoutInfo.BetId);
                if(_suspendedStateSubscribers.ContainsKey(betId)) 
                {
                    if (cashoutInfo.FullReturn.HasValue && cashoutInfo.CashOutEnabled)
                    {
                        _suspendedStateSubscribers[betId].Item2.Invoke(cashoutInfo.FullReturn.Value);
                    }

                    if (cashoutInfo.Status == "Closed")
                    {
                        // -1 marks a closed cash-out. If FullReturn was also sent above, the
                        // amount callback sees that value first and then -1.
                        _suspendedStateSubscribers[betId].Item2.Invoke(decimal.MinusOne);
                    }

                    // A disabled or Suspended cash-out counts as not available, and this flag is
                    // sent on every update for the bet.
                    var cashOutNotAvailable = !cashoutInfo.CashOutEnabled || cashoutInfo.Status == "Suspended";

                    _suspendedStateSubscribers[betId].Item1.Invoke(cashOutNotAvailable);
                }
            }
        }

        private void OnConnectionFailed(object sender, EventArgs e)
        {
            // Runs on the thread pool so the client's event is not held up by the waiting loop.
            Task.Run(ReConnect);
        }

        private async Task ReConnect()
        {
            // Polls every 5 seconds while logged out or without internet, and stops if no
            // subscribers remain.
            while (!_authenticationModule.IsLoggedIn ||
                   Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                lock (_lockObject)
                {
                    if (!_suspendedStateSubscribers.Any())
                    {
                        //  don't need connect due to all subscribers are unsubscribed
                        return;
                    }
                }

                // Sleeps outside the lock so subscriptions can change between checks.
                await Task.Delay(RETRY_TIMEOUT);
            }

            lock (_lockObject)
            {
                // The restart is skipped if everyone left while waiting, because the last
                // unsubscribe already stopped the client.
                if (_suspendedStateSubscribers.Any())
                {
                    UnSubscribeOnCashOutInformationUpdates();
                    SubscribeOnCashOutInformationUpdates();
                }
            }
        }
    }
}
