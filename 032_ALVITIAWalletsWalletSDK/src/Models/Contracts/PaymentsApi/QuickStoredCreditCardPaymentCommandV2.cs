/*
 * Payment command for a stored card that adds the instrument token and CVV.
 */
using Newtonsoft.Json;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class QuickStoredCreditCardPaymentCommandV2 : PaymentCommand
    {
        public string PaymentInstrumentToken { get; set; }
        public string CVV { get; set; }
    }
}
