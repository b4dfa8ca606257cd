/*
 * Analytics event for a cancelled cash-out, reported as CashoutEvent with action CancelCashOut.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Events
{
    public class CashOutCanceled : AnalyticEvent
    {
        public override string Name => "CashoutEvent";
        public override string Action => "CancelCashOut";

        public CashOutCanceled(IAnalyticContext context) : base(context)
        {
        }

        public override Dictionary<string, object> Properties
        {
            get
            {
                // CancelType is always "Automatic". The constructor takes no cancel reason, so
                // every instance reports the same property set, rebuilt on each read.
                var properties = new Dictionary<string, object>()
                {
                    { "CancelType", "Automatic"}
                };

                return properties;
            }
        }
    }
}
