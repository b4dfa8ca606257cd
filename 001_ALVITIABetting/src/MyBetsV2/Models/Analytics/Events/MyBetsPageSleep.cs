using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// My Bets page is not visible, because new page was opened.
    /// </summary>
    public class MyBetsPageSleep : AnalyticEvent
    {
        /// <summary>
        /// Logged as the Sleep action of MyBetsEvent, which differs from Hide in that the page
        /// stays behind another.
        /// </summary>
        public MyBetsPageSleep(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "Sleep";
    }
}
