/*
 * Exchange rate value together with the id that identifies it.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class ExchangeRateV2
    {
        public int ExchangeRateId { get; set; }
        public decimal ExchangeRateValue { get; set; }
    }
}
