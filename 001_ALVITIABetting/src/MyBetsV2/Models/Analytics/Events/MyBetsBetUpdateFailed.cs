/*
 * Models a failed bet update as a MyBetsEvent analytics event with action BetUpdateFail, carrying
 * the message and bet id.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsBetUpdateFailed : AnalyticEvent
    {
        public MyBetsBetUpdateFailed(IAnalyticContext analyticContext, string message, string betId)
            : base(analyticContext)
        {
            // The dictionary is built once per instance, and null arguments are stored as null
            // values under their keys.
            Properties = new Dictionary<string, object>
            {
                { "Message", message },
                { "BetId", betId }
            };
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "BetUpdateFail";
        public override Dictionary<string, object> Properties { get; }
    }
}
