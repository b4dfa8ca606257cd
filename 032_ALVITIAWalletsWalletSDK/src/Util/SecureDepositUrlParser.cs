/*
 * Inspects each URL that a deposit web view is redirected to. When the query carries a positive
 * amount, it raises the success handler with a PaymentResponse built from the amount, transaction
 * id and currency. Otherwise, if the URL begins with the configured deposit prefix, it closes
 * every WalletSDK popup on the main thread and then hands the URL to the configuration's deeplink
 * handler. URLs matching neither case are ignored.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Models.Contracts;
using ALVITIA.Wallets.WalletSDK.Services;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Util
{
    public class SecureDepositUrlParser
    {        
        public void CatchWebViewRedirect(string url, EventHandler<PaymentResponse> successfulDeposit, AbstractWalletConfiguration config, INavigationService navService)
        {
            (var paymentAmountFromUrl, var transactionToken, var currencyCode) = GetTransactionDetails(url);
            // A zero or negative total, including that of a URL with no query, falls through to
            // the deeplink check.
            if (paymentAmountFromUrl > 0)
            {
                successfulDeposit?.Invoke(this, GetPaymentResponse(paymentAmountFromUrl, transactionToken, currencyCode));
            }
            else
            {
                var depositWebViewDomain = config?.DeeplinkURIs?.DepositWebViewPrefix;
                if (depositWebViewDomain != null && url != null)
                {
                    // Case-insensitive prefix match; a null prefix or null URL skips deeplink
                    // handling.
                    var handleDeeplink = url.ToLower().StartsWith(depositWebViewDomain.ToLower());
                    if (handleDeeplink)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // Popups are removed before the deeplink handler runs, so it is called
                            // after the wallet UI is gone.
                            await navService.PopAllPopupPageAsync();
                            config.OpenWalletSdkDeeplink?.Invoke(this, new Uri(url));
                        });                        
                    }
                }
            }
        }

        public static Tuple<decimal,string,string> GetTransactionDetails(string url)
        {
            decimal amount = 0;
            string transactionToken = string.Empty;
            string currencyCode = string.Empty;

            // A null URL, or one without '?', returns a zero amount and empty strings.
            if (!(url?.Contains("?") ?? false))
            {
                return new Tuple<decimal, string, string>(amount, transactionToken, currencyCode);
            }

            UriBuilder uriBuilder = new UriBuilder(url);
            NameValueCollection querycollection = HttpUtility.ParseQueryString(uriBuilder.Query);

            foreach (var key in querycollection.AllKeys)
            {
                // Dollars and cents are summed in either key order: transactionAmountDollars=12
                // and transactionAmountCents=34 give 12 + 34 × 0.01 = 12.34; a value that fails to
                // parse adds nothing.
                if (key == "transactionAmountDollars")
                {
                    if (decimal.TryParse(querycollection[key], out var dollarAmount))
                    {
                        amount += dollarAmount;
                    }
                }
                else if (key == "transactionAmountCents")
                {
                    if (decimal.TryParse(querycollection[key], out var centAmount))
                    {
                        amount += (centAmount * 0.01M);
                    }
                }
                else if (key == "transactionId")
                {
                    transactionToken = querycollection[key];
                }
                else if (key == "paymentCurrencyCode")
                {
                    currencyCode = querycollection[key];
                }
                
            }

            return new Tuple<decimal, string, string>(amount, transactionToken, currencyCode);
        }

        /// <summary>
        /// The wallet amount and currency are copied from the payment values.
        /// </summary>
        private PaymentResponse GetPaymentResponse(decimal amount, string transactionToken, string currencyCode)
        {
            return new PaymentResponse
            {
                PaymentAmount = amount,
                PaymentToken = transactionToken,
                PaymentCurrencyCode = currencyCode,                
                WalletAmount = amount,
                WalletCurrencyCode = currencyCode
            };
        }
    }
}
