/*
 * Models a failed bet history load as a MyBetsEvent analytics event with action
 * GetBetsHistoryFailed and a single error property.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsGetHistoryFailed : AnalyticEvent
    {
        public MyBetsGetHistoryFailed(IAnalyticContext analyticContext, string errorMessage)
            : base(analyticContext)
        {
            // The key is ErrorMessage, unlike the Message key used by the bet, event and leg
            // tracking update failures.
            Properties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMessage }
            };
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "GetBetsHistoryFailed";
        public override Dictionary<string, object> Properties { get; }
    }
}
