/*
 * Site token and result URL sent with a payment command.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class RedirectOption
    {
        public string SiteToken { get; set; }
        public string ResultUrl { get; set; }
    }
}
