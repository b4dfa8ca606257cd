/*
 * Telemetry event for one new-offer round, which creates and owns its confirm and request
 * sub-events. All three share one context, so they report the same flow properties.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class NewOffer : CashOutTrackEvent
    {
        public readonly NewOfferConfirm NewOfferConfirm;
        public readonly NewOfferRequest NewOfferRequest;

        public NewOffer(IAnalyticContext context) : base(context)
        {
            NewOfferConfirm = new NewOfferConfirm(context);
            NewOfferRequest = new NewOfferRequest(context);
        }

        public override string Action => "NewOfferFlow";
    }
}
