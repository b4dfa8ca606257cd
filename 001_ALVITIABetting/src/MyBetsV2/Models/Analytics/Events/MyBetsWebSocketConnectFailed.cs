/*
 * Analytics event with action WebSocketConnectFailed. Its only property, ErrorMessage, holds the
 * message passed in, stored as given even when null, in a dictionary created once in the
 * constructor.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsWebSocketConnectFailed : AnalyticEvent
    {
        public MyBetsWebSocketConnectFailed(IAnalyticContext analyticContext, string errorMessage) : base(analyticContext)
        {
            Properties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMessage }
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "WebSocketConnectFailed";

        public override Dictionary<string, object> Properties { get; }
    }
}
