/*
 * Holds per-attempt cash-out analytics state under a parent context. It creates the attempt,
 * odds-change, immediate, delayed, suspended-on-return and new-offer event objects, passing this
 * context to each. Callers set IsBetNotRefreshed and WagerCashoutResponseAnalytic as the attempt
 * goes on, and Properties reads both at the moment it is called.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Wager.Contracts;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics
{
    public class CashOutProcessContext : IAnalyticContext
    {

        public CashOutProcessContext(IAnalyticContext parent)
        {
            Parent = parent;
        }

        public IAnalyticContext Parent { get; }

        /// <summary>
        /// This getter builds only this context's own keys and copies nothing from Parent.
        /// </summary>
        public Dictionary<string, object> Properties
        {
            get
            {
                var properties = new Dictionary<string, object>
                {
                    ["IsBetNotRefreshed"] = IsBetNotRefreshed
                };

                // Without a response summary, only IsBetNotRefreshed is reported. With one, seven
                // more keys are added, and their values may be null.
                if (WagerCashoutResponseAnalytic != null)
                {
                    properties["Status"] = WagerCashoutResponseAnalytic.Status;
                    properties["StatusCode"] = WagerCashoutResponseAnalytic.StatusCode;
                    properties["Description"] = WagerCashoutResponseAnalytic.Description;
                    properties["DeclineReasonName"] = WagerCashoutResponseAnalytic.DeclineReasonName;
                    properties["DeclineReason"] = WagerCashoutResponseAnalytic.DeclineReason;
                    properties["LimitPeriod"] = WagerCashoutResponseAnalytic.LimitPeriod;
                    properties["RemainingAmount"] = WagerCashoutResponseAnalytic.RemainingAmount;
                }

                return properties;
            }
        }

        /// <summary>
        /// Stays false unless a caller sets it, so the key is always present in Properties.
        /// </summary>
        public bool IsBetNotRefreshed { get; set; } = false;
        /// <summary>
        /// Stays null until a caller assigns a response summary, which keeps the response keys out
        /// of Properties.
        /// </summary>
        public WagerCashoutResponseAnalytic WagerCashoutResponseAnalytic { get; set; }

        public Events.CashOutAttempt CashoutAttempt(decimal amount) => new Events.CashOutAttempt(this, amount);
        public Events.CashOutOddsChanged CashoutOddsChanged(decimal amount, decimal newAmount) => new Events.CashOutOddsChanged(this, amount, newAmount);

        public Events.CashOutImmediateSucceed CashOutImmediateSucceed => new Events.CashOutImmediateSucceed(this);
        public Events.CashOutImmediateFailed CashOutImmediateFailed => new Events.CashOutImmediateFailed(this);

        public Events.CashOutDelayed CashOutDelayed => new Events.CashOutDelayed(this);
        public Events.CashOutDelayedFailed CashOutDelayedFailed => new Events.CashOutDelayedFailed(this);
        public Events.CashOutSuspendedOnReturn CashOutSuspendedOnReturn => new Events.CashOutSuspendedOnReturn(this);
        public Events.CashOutDelayedSucceed CashoutDelayedSucceed() => new Events.CashOutDelayedSucceed(this);

        public Events.NewOfferReceived NewOfferReceived(decimal newOfferAmount) => new Events.NewOfferReceived(this, newOfferAmount);
    }
}
