/*
 * Error code and developer message returned by the Payments API.
 */
namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class ErrorStatus
    {
        public string Code { get; set; }
        public string DeveloperMessage { get; set; }
    }
}
