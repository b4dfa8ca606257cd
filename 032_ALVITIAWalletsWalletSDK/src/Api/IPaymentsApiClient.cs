using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using System.Threading.Tasks;

namespace ALVITIA.Wallets.WalletSDK.Api
{
    /// <summary>
    /// Calls to the payments service for the signed-in user.
    /// </summary>
    public interface IPaymentsApiClient
    {
        /// <summary>
        /// Get quickStoredPaymentOptions for logged in user
        /// </summary>
        Task<QuickPaymentOptionsResponseV2> GetPaymentOptions(decimal? requestedDepositAmount = null);

        /// <summary>
        /// Make a stored credit card payment request
        /// </summary>
        Task<PaymentResponse> PostStoredCreditCardDeposit(string paymentInstrumentToken, string walletCurrencyCode, decimal walletAmount, string paymentCurrencyCode, decimal paymentAmount, string paymentReason, int exchangeRateId, string cvv);
    }
}
