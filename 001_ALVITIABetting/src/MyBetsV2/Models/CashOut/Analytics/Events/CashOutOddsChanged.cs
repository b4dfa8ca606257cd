/*
 * Analytics event raised when the cash-out amount changes after the user has started a cash-out.
 * It is reported as CashoutProcessEvent and carries both the old and the new amount.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutOddsChanged : AnalyticEvent
    {
        public CashOutOddsChanged(IAnalyticContext context, decimal cashoutAmount,
            decimal newCashoutAmount) : base(context)
        {
            CashoutAmount = cashoutAmount;
            NewCashoutAmount = newCashoutAmount;
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "OddsChangeAfterUserInitiateCashout";

        public decimal CashoutAmount { get; }
        public decimal NewCashoutAmount { get; }

        /// <summary>
        /// Both amounts are reported as given, with no difference computed. A change from 10.00 to
        /// 12.50 is sent as CashoutAmount 10.00 and NewCashoutAmount 12.50.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"CashoutAmount", CashoutAmount},
                {"NewCashoutAmount", NewCashoutAmount}
            };

    }
}
