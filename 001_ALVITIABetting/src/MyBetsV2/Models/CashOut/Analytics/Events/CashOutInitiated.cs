/*
 * Analytics event for a user starting a cash-out, reported as CashoutEvent with action
 * InitiateCashOut and adding no properties.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutInitiated : AnalyticEvent
    {
        public CashOutInitiated(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutEvent";
        public override string Action => "InitiateCashOut";
    }
}
