/*
 * Client settings for one payment type: whether 3-D Secure v2 is required, with its key, merchant
 * account and environment, plus a verification threshold amount and currency. The nullable members
 * may be absent.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class ClientConfiguration
    {
        public bool? ThreeDSecureV2Required { get; set; }
        public string ThreeDSecureV2ApiKey { get; set; }
        public string ThreeDSecureV2MerchantAccountId { get; set; }
        public string ThreeDSecureV2Environment { get; set; }
        public decimal? AdditionalVerificationThresholdAmount { get; set; }
        public string AdditionalVerificationThresholdCurrencyCode { get; set; }
    }
}
