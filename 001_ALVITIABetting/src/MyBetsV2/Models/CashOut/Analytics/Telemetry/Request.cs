/*
 * Telemetry step covering the first cash-out request, reported with action Request.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class Request : CashOutTrackEvent
    {
        public Request(IAnalyticContext context) : base(context) { }
        public override string Action => "Request";
    }
}
