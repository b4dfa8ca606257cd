using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// My Bets page appears after it was hidden.
    /// </summary>
    public class MyBetsPageResume : AnalyticEvent
    {
        /// <summary>
        /// Logged as the Resume action of MyBetsEvent, for a return to the page rather than its
        /// first open.
        /// </summary>
        public MyBetsPageResume(IAnalyticContext context) : base(context)
        {
            
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "Resume";
    }
}
