/*
 * Records opening the boost ladder as a MyBetsEvent with action OpenBoostLadder, defining no
 * properties of its own.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsOpenBoostLadder : AnalyticEvent
    {
        public MyBetsOpenBoostLadder(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "OpenBoostLadder";
    }
}
