/*
 * Outcome of a deposit: its status, plus an optional payment token, wallet amount and wallet
 * currency.
 */
using ALVITIA.Wallets.WalletSDK.Enums;

namespace ALVITIA.Wallets.WalletSDK.Models
{
    public class PaymentResult
    {
        public QuickDepositStatus Status { get; set; }
        public string PaymentToken { get; set; }
        public decimal? WalletAmount { get; set; }
        public string WalletCurrencyCode { get; set; }
    }
}
