/*
 * Telemetry step covering the request sent after a new offer is confirmed, reported with action
 * NewOfferRequest.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class NewOfferRequest : CashOutTrackEvent
    {
        public NewOfferRequest(IAnalyticContext context) : base(context) { }
        public override string Action => "NewOfferRequest";
    }
}
