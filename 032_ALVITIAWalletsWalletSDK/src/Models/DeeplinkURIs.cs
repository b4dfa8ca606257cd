/*
 * Contact-us URI and deposit web view prefix that a host can supply.
 */
namespace ALVITIA.Wallets.WalletSDK.Models
{
    public class DeeplinkURIs
    {
        public string ContactUsUri { get; set; }
        public string DepositWebViewPrefix { get; set; }
    }
}
