/*
 * Analytics event for a new cash-out offer reaching the user. It is reported as CashoutEvent with
 * action NewOfferReceived and carries the offered amount.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class NewOfferReceived : AnalyticEvent
    {
        public NewOfferReceived(IAnalyticContext context, decimal newOfferAmount): base(context)
        {
            NewOfferAmount = newOfferAmount;
        }

        public override string Name => "CashoutEvent";
        public override string Action => "NewOfferReceived";

        public decimal NewOfferAmount { get; }

        /// <summary>
        /// Rebuilt on each read from the amount fixed at construction.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>()
            {
                {"NewOfferAmount", NewOfferAmount}
            };
    }
}
