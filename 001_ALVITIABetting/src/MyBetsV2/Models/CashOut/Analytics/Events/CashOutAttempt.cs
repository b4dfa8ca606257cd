/*
 * Analytics event recorded when a cash-out is attempted. It is reported as CashoutProcessEvent
 * with action Attempt and carries the attempted amount.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutAttempt : AnalyticEvent
    {
        public CashOutAttempt(IAnalyticContext context, decimal cashOutAmount) : base(context)
        {
            CashOutAmount = cashOutAmount;
        }

        public override string Name => "CashoutProcessEvent";
        public override string Action => "Attempt";

        public decimal CashOutAmount { get; }

        /// <summary>
        /// A new dictionary is built on each read, and its CashoutAmount is the value fixed at
        /// construction.
        /// </summary>
        public override Dictionary<string, object> Properties =>
            new Dictionary<string, object>
            {
                {"CashoutAmount", CashOutAmount}
            };
    }
}
