/*
 * Payments API bonus offer with headline and legal text, an id and a priority.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class BonusOfferV3
    {
        public string HeadlineText { get; set; }
        public string LegalText { get; set; }
        public int BonusOfferId { get; set; }
        public int Priority { get; set; }
    }
}
