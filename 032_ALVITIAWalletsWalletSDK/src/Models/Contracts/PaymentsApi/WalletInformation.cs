/*
 * Wallet currency code and total balance, held as public fields.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class WalletInformation
    {
        public string CurrencyCode;
        public decimal TotalBalance;
    }
}
