/*
 * Analytics event for a delayed cash-out that failed, reported as CashoutProcessEvent with action
 * DelayedFailure.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutDelayedFailed : AnalyticEvent
    {
        public CashOutDelayedFailed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "DelayedFailure";

        /// <summary>
        /// Every instance reports the same fixed values: RetryCount 0, IsFailure true and IsResult
        /// true. Nothing comes from the constructor.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"RetryCount", 0},
                {"IsFailure", true},
                {"IsResult", true }
            };
    }
}
