/*
 * Exposes the quick deposit entry point and the logout and cookie-refresh events that a wallet
 * host subscribes to.
 */
using ALVITIA.Wallets.WalletSDK.Models;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Wallets.WalletSDK.Interfaces
{
    public interface IWalletModule
    {
        Task<PaymentResult> ShowQuickDeposit(decimal? requestedDepositAmount = null, bool forceWebView = false, bool displayConfirmation = true);

        event EventHandler Logout;
        event EventHandler RefreshCookies;
    }
}
