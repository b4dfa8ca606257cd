/*
 * Analytics event marking the start of a delayed cash-out, reported as CashoutProcessEvent with
 * action BeginDelay.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutDelayed : AnalyticEvent
    {
        public CashOutDelayed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "BeginDelay";

        /// <summary>
        /// IsResult is false here, unlike the DelayedSuccess and DelayedFailure events that report
        /// the outcome.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"IsResult", false }
            };
    }
}
