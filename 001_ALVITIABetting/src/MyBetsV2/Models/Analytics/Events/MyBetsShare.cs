/*
 * Analytics event with action ShareBet. Its property dictionary, built once in the constructor,
 * stores the bet id and status as BetId and BetStatus. The status is passed through as a plain
 * string.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User shares bet on My Bets page.
    /// </summary>
    public class MyBetsShare : AnalyticEvent
    {
        public MyBetsShare(string betId, string betStatus, IAnalyticContext context) : base(context)
        {
            Properties = new Dictionary<string, object>
            {
                {"BetId", betId},
                {"BetStatus", betStatus},
            };
        }

        public override string Name => "MyBetsEvent";

        public override string Action => "ShareBet";

        public override Dictionary<string, object> Properties { get; }
    }
}
