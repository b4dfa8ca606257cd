/*
 * Stands in for the not-enough-funds flow with a fixed answer and no UI or wallet calls.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Storybook.Dependencies
{
    /// <summary>
    /// Every funds check resolves at once to Cancelled, so flows that lack funds stop there. The
    /// deposit event is never raised.
    /// </summary>
    public class StorybookNotEnoughFundsHelper : INotEnoughFundsHelper
    {
        /// <summary>
        /// One get-only value shared by all three handlers, so changing this initializer changes
        /// what every funds check returns.
        /// </summary>
        private NotEnoughFundsResult NotEnoughFundsResult { get; } = NotEnoughFundsResult.Cancelled;
        /// <summary>
        /// The wager and shouldIncludeClientCheck are not read, so any amount, zero included, gives
        /// the same result.
        /// </summary>
        public Task<NotEnoughFundsResult> HandleNotEnoughFundsSportsbookAsync(decimal wager, bool shouldIncludeClientCheck, EventHandler goToDepositEvent)
        {
            return Task.FromResult(NotEnoughFundsResult);
        }

        public Task<NotEnoughFundsResult> HandleNotEnoughFundsCasinoAsync(EventHandler goToDepositEvent)
        {
            return Task.FromResult(NotEnoughFundsResult);
        }

        public Task<NotEnoughFundsResult> OpenDepositPageSportsbookAsync(decimal wager, EventHandler goToDepositEvent)
        {
            return Task.FromResult(NotEnoughFundsResult);
        }

        /// <summary>
        /// Balance refresh and the financial center view do nothing, and the navigation context
        /// passed in is not used.
        /// </summary>
        public void RefreshUserBalance()
        {
        }

        public void ShowFinancialCenterWebView(INavigationContext navigationContext)
        {
        }
    }
}
