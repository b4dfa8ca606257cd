/*
 * Analytics event for the user accepting a new cash-out offer. It is reported as CashoutEvent with
 * action AcceptNewOffer and carries the accepted amount.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class NewOfferAccepted : AnalyticEvent
    {
        public decimal CashoutAmount { get; }
        public override string Name => "CashoutEvent";
        public override string Action => "AcceptNewOffer";

        public NewOfferAccepted(IAnalyticContext context, decimal cashoutAmount) : base(context)
        {
            CashoutAmount = cashoutAmount;
        }

        /// <summary>
        /// Rebuilt on each read from the amount fixed at construction.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"CashoutAmount", CashoutAmount},
            };
    }
}
