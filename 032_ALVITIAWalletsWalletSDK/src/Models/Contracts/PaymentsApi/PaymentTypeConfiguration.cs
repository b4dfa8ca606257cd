/*
 * Links a payment type name to its ClientConfiguration settings.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class PaymentTypeConfiguration
    {
        public string PaymentType { get; set; }
        public ClientConfiguration ClientConfiguration { get; set; }
    }
}
