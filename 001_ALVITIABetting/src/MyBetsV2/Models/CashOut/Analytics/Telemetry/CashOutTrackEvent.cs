/*
 * Base for the cash-out flow telemetry events. It fixes Name to CashoutEvent and makes each
 * subclass supply its own Action.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public abstract class CashOutTrackEvent : AnalyticEvent
    {
        protected CashOutTrackEvent(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutEvent";
        public abstract override string Action { get; }
    }
}
