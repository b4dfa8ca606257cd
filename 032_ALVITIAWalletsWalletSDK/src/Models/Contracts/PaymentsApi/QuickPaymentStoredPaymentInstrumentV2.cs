/*
 * A saved payment instrument: its token, display name and payment type, and the payment reasons it
 * may be used for.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class QuickPaymentStoredPaymentInstrumentV2
    {
        public string PaymentInstrumentToken { get; set; }
        public string DisplayName { get; set; }
        public string PaymentType { get; set; }
        public List<string> AllowedPaymentReasons { get; set; }
    }
}
