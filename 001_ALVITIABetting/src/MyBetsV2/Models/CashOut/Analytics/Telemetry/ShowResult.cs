/*
 * Final telemetry step of the cash-out flow, reported with action ShowResult.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class ShowResult : CashOutTrackEvent
    {
        public ShowResult(IAnalyticContext context) : base(context) { }
        public override string Action => "ShowResult";
    }
}
