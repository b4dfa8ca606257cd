/*
 * Pairs a new cash-out offer id with the id of its bet.
 */
namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class NewOfferDto
    {
        public string NewOfferId;
        public string BetId;
    }
}
