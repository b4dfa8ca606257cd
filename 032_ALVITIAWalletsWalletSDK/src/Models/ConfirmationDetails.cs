/*
 * Carries a payment response together with three flags that describe the entry source and the kind
 * of deposit option.
 */
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;

namespace ALVITIA.Wallets.WalletSDK.Models
{
    public class ConfirmationDetails
    {
        public PaymentResponse PaymentResponse { get; set; }
        public bool WebviewEntrySource { get; set; }
        public bool IsCustomOption { get; set; }
        public bool IsRecommendedOption { get; set; }
    }
}
