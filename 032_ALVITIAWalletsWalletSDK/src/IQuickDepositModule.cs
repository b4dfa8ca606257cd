using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Wallets.WalletSDK
{
    /// <summary>
    /// Entry point for the quick deposit flow: show or refresh it, or send the user to secure
    /// deposit.
    /// </summary>
    public interface IQuickDepositModule
    {
        Task<PaymentResult> ShowQuickDeposit(decimal? requestedDepositAmount = null, bool forceWebView = false, bool displayConfirmation = true);
        Task<PaymentResult> RefreshQuickDeposit();
        Task TriggerSecureDeposit();

        /// <summary>
        /// Raised so the host app can log out or refresh cookies on the module's behalf.
        /// </summary>
        event EventHandler Logout;
        event EventHandler RefreshCookies;
    }

    /// <summary>
    /// The action to take after Quick Deposit Attempt
    /// </summary>
    internal enum QuickDepositAction
    {
        SuccessfulDeposit,
        DenyDeposit,
        DirectedToSecureDepositWebView,
        RequestedDepositAmountAbovePaymentMaximum,
        UnknownFailure
    }

    /// <summary>
    /// The redirect reason to give the SecureDepositWebView Insights logging
    /// </summary>
    internal enum SecureDepositRedirectReason
    {
        BypassQuickDeposit,
        BonusOffersPresent,
        QuickDepositFailure
    }
}
