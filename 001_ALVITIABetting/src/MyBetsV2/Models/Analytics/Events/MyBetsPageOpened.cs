/*
 * Analytics event named MyBetsEvent with action Show. The constructor only hands the context to
 * the base class, and no properties are added.
 */
using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User opens My Bets page.
    /// </summary>
    public class MyBetsPageOpened : AnalyticEvent
    {
        public MyBetsPageOpened(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "Show";
    }
}
