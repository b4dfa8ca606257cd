using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User is routed to login on My Bets.
    /// </summary>
    public class MyBetsRouteToLogin : AnalyticEvent
    {
        /// <summary>
        /// Logged as the RouteToLogin action of MyBetsEvent, with no properties.
        /// </summary>
        public MyBetsRouteToLogin(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "RouteToLogin";
    }
}
