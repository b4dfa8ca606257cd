/*
 * Analytics event named MyBetsEvent with action Refresh. It defines no properties and only passes
 * the context to its base.
 */
using System;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsRefresh : AnalyticEvent
    {
        public MyBetsRefresh(IAnalyticContext context) : base(context)
        {
            
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "Refresh";
    }
}
