/*
 * Calls the payments v2 endpoints for the signed-in user, relying on BaseApiClient for sending
 * requests and raising error events. Each method decodes the jwe cookie of the Secure client to
 * get the user key and puts that key in the path. It then sends either a GET with app credentials
 * in the query or a POST with a stored-card payment command. Failures come back as events together
 * with a default result, or an error body for a 4xx status.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Util;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Wallets.WalletSDK.Api
{
    public class PaymentsApiClient : BaseApiClient, IPaymentsApiClient
    {
        private IGamingNetworkEngine _networkEngine;
        private AbstractWalletConfiguration _walletConfiguration;

        /// <summary>
        /// The base receives the Secure client, so the first label of that client's host decides
        /// which engine client the requests use.
        /// </summary>
        public PaymentsApiClient(IGamingNetworkEngine networkEngine, AbstractWalletConfiguration walletConfiguration, IWalletEventTracker tracker) : base(networkEngine, networkEngine.Secure, tracker)
        {
            _networkEngine = networkEngine;
            _walletConfiguration = walletConfiguration;
        }

        /// <summary>
        /// Get quickStoredPaymentOptions for logged in user
        /// </summary>
        public async Task<QuickPaymentOptionsResponseV2> GetPaymentOptions(decimal? requestedDepositAmount = null)
        {
            // The cookie is read from the engine resolved through NativeApp's dependency locator.
            // A null decode result or UserKey leaves an empty path segment, because interpolation
            // renders null as an empty string.
            var decodedJwe = JwsDecoder.Decode(NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Secure.Cookies["jwe"]);

            // A null app name or key is sent as an empty value. A null amount interpolates to an
            // empty string, so requestedDepositAmount= is still sent.
            Dictionary<string, string> query = new Dictionary<string, string>
            {
                { "appName", _walletConfiguration.AppName ?? "" },
                { "apiKey", _walletConfiguration.ApiKey ?? "" },
                { "requestedDepositAmount", $"{requestedDepositAmount}" }
            };

            string path = $"/payments/v2/users/{ decodedJwe?.UserKey }/quickPaymentOptions";
            return await Get<QuickPaymentOptionsResponseV2>(path, query).ConfigureAwait(false);
        }

        /// <summary>
        /// Make a stored credit card payment request
        /// </summary>
        public async Task<PaymentResponse> PostStoredCreditCardDeposit(string paymentInstrumentToken, string walletCurrencyCode, decimal walletAmount, string paymentCurrencyCode, decimal paymentAmount, string paymentReason, int exchangeRateId, string cvv)
        {
            var decodedJwe = JwsDecoder.Decode(NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Secure.Cookies["jwe"]);

            // The user key is sent both in the body and in the path.
            QuickStoredCreditCardPaymentCommandV2 payment = new QuickStoredCreditCardPaymentCommandV2
            {
                UserKey = decodedJwe?.UserKey,
                PaymentInstrumentToken = paymentInstrumentToken,
                WalletCurrencyCode = walletCurrencyCode,
                WalletAmount = walletAmount,
                PaymentCurrencyCode = paymentCurrencyCode,
                PaymentAmount = paymentAmount,
                PaymentReason = paymentReason,
                ExchangeRateId = exchangeRateId,
                CVV = cvv
            };

            string path = $"/payments/v2/users/{ decodedJwe?.UserKey }/quickStoredCardPayment";
            // No query is passed, so the URL carries only format=json.
            return await Post<PaymentResponse>(path, payment).ConfigureAwait(false);
        }
    }
}
