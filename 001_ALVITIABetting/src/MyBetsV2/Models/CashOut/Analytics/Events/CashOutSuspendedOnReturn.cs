/*
 * Analytics event for a cash-out found suspended when the user returns, reported as
 * CashoutProcessEvent with action SuspendedOnReturn.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutSuspendedOnReturn : AnalyticEvent
    {
        public CashOutSuspendedOnReturn(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "SuspendedOnReturn";

        /// <summary>
        /// IsResult is false, so this event is not reported as a final outcome.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"IsResult", false}
            };
    }
}
