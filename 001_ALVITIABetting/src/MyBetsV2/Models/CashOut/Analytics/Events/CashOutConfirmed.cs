/*
 * Analytics event for a confirmed cash-out, reported as CashoutEvent with action ConfirmCashOut
 * and adding no properties of its own.
 */
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutConfirmed : AnalyticEvent
    {
        public CashOutConfirmed(IAnalyticContext context) : base(context)
        {
        }

        public override string Name => "CashoutEvent";
        public override string Action => "ConfirmCashOut";
    }
}
