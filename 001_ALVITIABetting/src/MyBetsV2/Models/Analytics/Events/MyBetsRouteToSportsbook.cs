using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User is routed to sportsbook from My Bets page.
    /// </summary>
    public class MyBetsRouteToSportsbook : AnalyticEvent
    {
        /// <summary>
        /// Logged as the RouteToSportsbook action of MyBetsEvent, with no properties.
        /// </summary>
        public MyBetsRouteToSportsbook(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "RouteToSportsbook";
    }
}
