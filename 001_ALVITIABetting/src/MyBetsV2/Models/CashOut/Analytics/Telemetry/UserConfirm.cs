/*
 * First telemetry step of the cash-out flow, reported with action UserConfirm.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class UserConfirm : CashOutTrackEvent
    {
        public UserConfirm(IAnalyticContext context) : base(context) { }
        public override string Action => "UserConfirm";
    }
}
