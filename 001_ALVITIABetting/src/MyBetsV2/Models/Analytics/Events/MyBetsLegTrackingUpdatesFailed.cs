/*
 * Models failed leg tracking updates for a bet as a MyBetsEvent analytics event with action
 * LegTrackingUpdatesFail, carrying the message and bet id.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsLegTrackingUpdatesFailed : AnalyticEvent
    {
        public MyBetsLegTrackingUpdatesFailed(IAnalyticContext analyticContext, string message, string betId)
            : base(analyticContext)
        {
            // Built once per instance; the keys match the other per-bet update failures.
            Properties = new Dictionary<string, object>
            {
                { "Message", message },
                { "BetId", betId }
            };
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "LegTrackingUpdatesFail";
        public override Dictionary<string, object> Properties { get; }
    }
}
