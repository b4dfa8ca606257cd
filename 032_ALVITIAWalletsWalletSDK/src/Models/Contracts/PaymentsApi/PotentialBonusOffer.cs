/*
 * Bonus offer id sent with a payment, plus whether its legal text was shown.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class PotentialBonusOffer
    {
        public int BonusOfferId { get; set; }

        public bool LegalTextWasShown { get; set; }

    }
}
