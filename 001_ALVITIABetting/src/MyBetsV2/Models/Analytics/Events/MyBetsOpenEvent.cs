/*
 * Analytics event named MyBetsEvent with action OpenEvent. It records the bet id and event id
 * under the BetId and EventId keys in a property dictionary built once in the constructor.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsOpenEvent : AnalyticEvent
    {
        public MyBetsOpenEvent(string betId, string eventId, IAnalyticContext analyticContext) : base(analyticContext)
        {
            Properties = new Dictionary<string, object>()
            {
                {"BetId", betId},
                {"EventId", eventId},
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "OpenEvent";

        public override Dictionary<string, object> Properties { get; }
    }
}
