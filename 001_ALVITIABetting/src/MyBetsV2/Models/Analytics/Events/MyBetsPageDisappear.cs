/*
 * Analytics event named MyBetsEvent with action Hide. It defines no properties itself and passes
 * the context straight to the base class.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics.Events
{
    /// <summary>
    /// User leaves My Bets page.
    /// </summary>
    public class MyBetsPageDisappear : AnalyticEvent
    {
        public MyBetsPageDisappear(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "MyBetsEvent";
        public override string Action => "Hide";
    }
}
