/*
 * Declares the insufficient-funds flows for sportsbook and casino, each returning a
 * NotEnoughFundsResult, plus a balance refresh and opening the financial center in a given
 * navigation context.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Wallets.WalletSDK.Interfaces
{
    public interface INotEnoughFundsHelper
    {
        Task<NotEnoughFundsResult> HandleNotEnoughFundsSportsbookAsync(decimal wager, bool shouldIncludeClientCheck, EventHandler goToDepositEvent);

        Task<NotEnoughFundsResult> HandleNotEnoughFundsCasinoAsync(EventHandler goToDepositEvent);

        Task<NotEnoughFundsResult> OpenDepositPageSportsbookAsync(decimal wager, EventHandler goToDepositEvent);

        void RefreshUserBalance();

        void ShowFinancialCenterWebView(INavigationContext navigationContext);
    }

    /// <summary>
    /// HasEnoughFunds is 0, so default(NotEnoughFundsResult) reads as having enough funds.
    /// </summary>
    public enum NotEnoughFundsResult
    {
        HasEnoughFunds = 0,
        DepositedFunds = 1,
        NotEnoughFunds = 2,
        Cancelled = 3,
        WhatsInBalance = 4,
        NotLoggedIn = 5,
        AddedCashAtDepositOverlay = 6,
        AbandonedFlow = 7,
        DepositSuccessGoBack = 8
    }
}
