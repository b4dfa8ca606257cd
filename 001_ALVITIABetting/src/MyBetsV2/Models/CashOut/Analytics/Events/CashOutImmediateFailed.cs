/*
 * Analytics event for a cash-out that failed without a delay, reported as CashoutProcessEvent with
 * action Failure.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutImmediateFailed : AnalyticEvent
    {
        public CashOutImmediateFailed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "Failure";

        /// <summary>
        /// Marks a final outcome with IsFailure and IsResult both true. Unlike the delayed failure,
        /// it reports no RetryCount.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"IsFailure", true},
                {"IsResult", true }
            };
    }
}
