using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    /// <summary>
    /// What the confirmation page shows after a completed deposit: the amount paid and the wallet
    /// balance it leads to.
    /// </summary>
    public class DepositConfirmationViewModel : BaseViewModel
    {
        public DepositConfirmationViewModel(WalletInformation walletInfo, PaymentResponse paymentResponse)
        {
            WalletInformation = walletInfo;
            PaymentResponse = paymentResponse;
        }

        public WalletInformation WalletInformation { get; }

        public PaymentResponse PaymentResponse { get; }

        public decimal DepositAmount => PaymentResponse?.WalletAmount ?? PaymentResponse?.PaymentAmount ?? 0;

        public string CurrencyCode => PaymentResponse?.WalletCurrencyCode ?? WalletInformation?.CurrencyCode;

        /// <summary>
        /// The balance before the deposit plus the deposited amount.
        /// </summary>
        public decimal NewBalance => (WalletInformation?.TotalBalance ?? 0) + DepositAmount;

        public bool IsFirstTimeDeposit => PaymentResponse?.IsFirstTimeDeposit == true;
    }
}
