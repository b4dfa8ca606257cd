/*
 * Telemetry step covering the user's confirmation of a new cash-out offer, reported with action
 * NewOfferConfirm.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class NewOfferConfirm : CashOutTrackEvent
    {
        public NewOfferConfirm(IAnalyticContext context) : base(context) { }
        public override string Action => "NewOfferConfirm";
    }
}
