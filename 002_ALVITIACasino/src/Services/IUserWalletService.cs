using System;
using System.Threading.Tasks;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Native.Models;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Casino.Services
{
    /// <summary>
    /// The player's wallet as the casino sees it: balances, refresh and the deposit flows.
    /// </summary>
    public interface IUserWalletService
    {
        event EventHandler<DepositFailedEventArgs> DepositFailed;

        bool CanDeposit { get; }
        decimal TotalBalance { get; }
        decimal GamingWalletBalance { get; }
        decimal ImportableBalance { get; }

        Task UpdateWalletAsync();
        Task<bool> DepositAsync();
        Task<NotEnoughFundsResult> HandleNotEnoughFundsAsync(EventHandler onGoToDepositEvent);
        Task<bool> OnDepositButtonTapped(object sender, ALVITIA.Casino.ViewModels.EventArgs.GameSelectedEventArgs eventArgs, string context, IEventTrackingService eventTrackingService);
    }
}
