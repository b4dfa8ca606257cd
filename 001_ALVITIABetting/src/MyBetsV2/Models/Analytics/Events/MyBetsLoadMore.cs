/*
 * Records a load-more action on the bets list as a MyBetsEvent with action LoadMoreBets.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsLoadMore : AnalyticEvent
    {
        public MyBetsLoadMore(IAnalyticContext context, int betsCount) : base(context)
        {
            // The int count is boxed into the object-valued dictionary under LoadedBetsCount, for
            // example 20 becomes { LoadedBetsCount: 20 }.
            Properties = new Dictionary<string, object>
            {
                {"LoadedBetsCount", betsCount}
            };
        }
        public override string Name => "MyBetsEvent";
        public override string Action => "LoadMoreBets";
        public override Dictionary<string, object> Properties { get; }
    }
}
