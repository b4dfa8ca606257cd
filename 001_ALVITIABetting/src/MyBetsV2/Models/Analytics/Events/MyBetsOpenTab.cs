/*
 * Analytics event for a My Bets tab change, with action OpenTab. Its only property, NewTab, is the
 * name that the given MyBetsAnalyticContext returns for the tab. That name is resolved once, when
 * the event is built.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User opens a tab on My Bets page and tab changes.
    /// </summary>
    public class MyBetsOpenTab : AnalyticEvent
    {
        public MyBetsOpenTab(MyBetsAnalyticContext analyticContext, BetTab tab) : base(analyticContext)
        {
            Properties = new Dictionary<string, object>()
            {
                {"NewTab", analyticContext.Name(tab) },
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "OpenTab";

        public override Dictionary<string, object> Properties { get; }
    }
}
