/*
 * Analytics event for a cash-out that succeeded without a delay, reported as CashoutProcessEvent
 * with action ImmediateSuccess.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutImmediateSucceed : AnalyticEvent
    {
        public CashOutImmediateSucceed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "ImmediateSuccess";

        /// <summary>
        /// Marks a final outcome with IsSuccess and IsResult both true. Unlike the delayed success,
        /// it reports no RetryCount.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"IsSuccess", true},
                {"IsResult", true }
            };
    }
}
