/*
 * Payments API result for a payment: the payment and wallet amounts and currencies, a token and
 * status, a first-deposit flag, a completion URL with its method and parameters, the awarded
 * bonuses, and an error status.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class PaymentResponse
    {
        public string PaymentReason { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentCurrencyCode { get; set; }
        public decimal? WalletAmount { get; set; }
        public string WalletCurrencyCode { get; set; }
        public string PaymentToken { get; set; }
        public string PaymentStatus { get; set; }
        public bool IsFirstTimeDeposit { get; set; }
        public string CompleteUrl { get; set; }
        public string CompleteMethod { get; set; }
        public Dictionary<string, string> CompleteParameters { get; set; }
        public List<string> BonusAwards { get; set; }
        public ErrorStatus ErrorStatus { get; set; }
    }
}
