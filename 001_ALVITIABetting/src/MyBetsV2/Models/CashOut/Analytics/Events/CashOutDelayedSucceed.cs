/*
 * Analytics event for a delayed cash-out that succeeded, reported as CashoutProcessEvent with
 * action DelayedSuccess.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutDelayedSucceed : AnalyticEvent
    {
        public CashOutDelayedSucceed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "DelayedSuccess";

        /// <summary>
        /// Every instance reports the same fixed values: IsSuccess true, IsResult true and
        /// RetryCount 0. Nothing comes from the constructor.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"IsSuccess", true},
                {"IsResult", true},
                {"RetryCount", 0}
            };
    }
}
