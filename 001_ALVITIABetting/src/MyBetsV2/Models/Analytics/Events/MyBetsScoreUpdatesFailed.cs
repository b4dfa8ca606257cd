/*
 * Analytics event with action ScoreUpdatesFailed. The error message and event id go into the
 * ErrorMessage and EventId properties, which are built once in the constructor and are read-only
 * after that.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsScoreUpdatesFailed : AnalyticEvent
    {
        public MyBetsScoreUpdatesFailed(IAnalyticContext analyticContext, string errorMessage, string eventId) : base(analyticContext)
        {
            Properties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMessage },
                { "EventId", eventId }
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "ScoreUpdatesFailed";

        public override Dictionary<string, object> Properties { get; }
    }
}
