/*
 * Holds settable details about a failed bet: its ids, error and status text, decline reason, an
 * invalid purchases response and a negotiation-flow flag. It has no logic.
 */
using ALVITIA.Betting.Misc;

namespace ALVITIA.Betting.Models
{
    public class FailedBetTrackingModel
    {     
        public string BetId { get; set; }
        public string ErrorString { get; set; }
        public string StatusString { get; set; }
        public string DeclineReasonName { get; set; }
        public string DeclineReasonDescription { get; set; }
        public string InvalidGetPurchasesResponse { get; set; }
        public bool IsNegotationFlow { get; set; }
        public string WaitingBetId { get; set; }
    }
}
