/*
 * Records opening boost more info as a MyBetsEvent with action OpenBoostMoreInfo, defining no
 * properties of its own.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    public class MyBetsOpenBoostMoreInfo : AnalyticEvent
    {
        public MyBetsOpenBoostMoreInfo(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "OpenBoostMoreInfo";
    }
}
