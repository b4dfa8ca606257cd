/*
 * One preset deposit amount, with a default flag, a description and bonus text.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class DepositAmountOptionV3
    {
        public decimal Amount { get; set; }
        public bool IsDefault { get; set; }
        public string Description { get; set; }
        public string BonusText { get; set; }
    }
}
