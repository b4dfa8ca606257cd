/*
 * A plain settable summary of a cashout response for analytics. CashOutProcessContext copies every
 * field except PurchaseId and ResponseBetId into its properties, and RemainingAmount may be null.
 */
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics
{
    public class WagerCashoutResponseAnalytic
    {
        public string Status { get; set; }
        public string StatusCode { get; set; }
        public string Description { get; set; }
        public string PurchaseId { get; set; }
        public string ResponseBetId { get; set; }
        public string DeclineReasonName { get; set; }
        public string DeclineReason { get; set; }
        public double? RemainingAmount { get; set; }
        public string LimitPeriod { get; set; }
    }
}
