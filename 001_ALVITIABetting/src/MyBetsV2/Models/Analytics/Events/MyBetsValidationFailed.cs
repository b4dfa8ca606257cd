/*
 * Analytics event with action BetValidationFailed. The type, message and bet id become the Type,
 * Message and BetId properties.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsValidationFailed : AnalyticEvent
    {
        public MyBetsValidationFailed(IAnalyticContext analyticContext,
                                      string type,
                                      string message,
                                      string betId) : base(analyticContext)
        {
            // Values are stored as given, so a null type, message or bet id is kept as a null
            // entry rather than left out.
            Properties = new Dictionary<string, object>
            {
                { "Type", type},
                { "Message", message},
                { "BetId", betId},
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "BetValidationFailed";

        public override Dictionary<string, object> Properties { get; }
    }
}
