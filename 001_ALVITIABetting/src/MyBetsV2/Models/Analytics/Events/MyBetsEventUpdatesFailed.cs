/*
 * Models failed event updates for a bet as a MyBetsEvent analytics event with action
 * EventUpdatesFail, carrying the message and bet id.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsEventUpdatesFailed : AnalyticEvent
    {
        public MyBetsEventUpdatesFailed(IAnalyticContext analyticContext, string message, string betId)
            : base(analyticContext)
        {
            // Uses the same Message and BetId keys as the bet update failure, so the two differ
            // only by Action.
            Properties = new Dictionary<string, object>
            {
                { "Message", message },
                { "BetId", betId }
            };
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "EventUpdatesFail";
        public override Dictionary<string, object> Properties { get; }
    }
}
