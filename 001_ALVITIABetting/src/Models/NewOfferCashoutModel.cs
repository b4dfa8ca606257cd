/*
 * Holds a cashout offer's amount with its own id and its bet's id.
 */
namespace ALVITIA.Betting.Models
{
    public class NewOfferCashoutModel
    {
        public decimal Amount { get; set; }
        public string Id { get; set; }
        public string BetId { get; set; }
    }
}
