/*
 * Decides whether a sportsbook wager is covered and, when it is not, shows an alert that can lead
 * to a deposit flow or a balances web view. The playable balance is cash plus the XDK balance. It
 * is cached from UserInfoRefreshed events and also re-read from a fresh profile fetch. The
 * sportsbook path converts the wager, can try the cached balance first, refreshes the profile and
 * only then calls HandleNotEnoughFundsAsync; the casino path goes straight to the alert with no
 * amount. Deposits go through DepositAsync, which raises the caller's event before opening the
 * secure deposit page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public class NotEnoughFundsHelper : INotEnoughFundsHelper
    {
        decimal _sportsbookBalance;
        IUserProfileModule _userProfileModule;
        Networking.IGamingNetworkEngine _gamingNetworkEngine;
        /// <summary>
        /// Cash plus XDK balance from the last UserInfoRefreshed event; it stays 0 until the first
        /// event arrives, so the cached check cannot pass before then.
        /// </summary>
        decimal _sportsbookPlayableBalance;

        public NotEnoughFundsHelper(IUserProfileModule userProfileModule, Networking.IGamingNetworkEngine gamingNetworkEngine)
        {
            _userProfileModule = userProfileModule;
            // Subscribing keeps the cached balances current without a network call for each bet
            // check.
            _userProfileModule.UserInfoRefreshed += UserProfileModule_UserInfoRefreshed;
            _gamingNetworkEngine = gamingNetworkEngine;
        }

        private void UserProfileModule_UserInfoRefreshed(object sender, UserProfileModel userInfo)
        {
            _sportsbookBalance = userInfo.SportsbookBalanceOptional ?? 0;
            // Missing balances count as 0, so a profile with cash 12 and no XDK value gives 12.
            _sportsbookPlayableBalance = (userInfo.CashBalanceOptional ?? 0) + (userInfo.XdkBalanceOptional ?? 0);
        }

        /// <summary>
        /// Does no sufficiency check and shows no alert: it refreshes the profile and opens the
        /// deposit flow with the shortfall, e.g. wager 5000 with cash 30 and XDK 5 gives 50 - 35 =
        /// 15.
        /// </summary>
        public async Task<NotEnoughFundsResult> OpenDepositPageSportsbookAsync(decimal wager, System.EventHandler goToDepositEvent)
        {
            // The wager is divided by 100 before any comparison, so 2500 becomes 25.00.
            var attemptedBet = wager / 100.0m;

            var updatedUserProfile = await _userProfileModule.UpdateAndGetUserInfoAsync();

            var sportsbookPlayableBalance =
                (updatedUserProfile.CashBalanceOptional ?? 0) + (updatedUserProfile.XdkBalanceOptional ?? 0);

            var neededBalance = attemptedBet - sportsbookPlayableBalance;

            return await DepositAsync(goToDepositEvent, neededBalance) ? NotEnoughFundsResult.DepositedFunds : NotEnoughFundsResult.Cancelled;
        }

        /// <summary>
        /// Results come in this order: HasEnoughFunds from the cached or fresh balance (only when
        /// shouldIncludeClientCheck is true), NotLoggedIn if the refreshed profile is logged out,
        /// otherwise the outcome of the alert.
        /// </summary>
        public async Task<NotEnoughFundsResult> HandleNotEnoughFundsSportsbookAsync(decimal wager, bool shouldIncludeClientCheck, System.EventHandler onGoToDepositEvent)
        {
            var attemptedBet = wager / 100.0m;

            // If the user tapped on the Fan Token play, we will not do the client side check since, we pay in fan Tokens.
            if (shouldIncludeClientCheck)
            {
                // Check client-side if the _sportsbookPlayableBalance is less than the bet amount, skip updating and getting the user's info.
                if (_sportsbookPlayableBalance >= attemptedBet)
                {
                    return NotEnoughFundsResult.HasEnoughFunds;
                }
            }

            // This runs when the cached check is skipped or fails. Logged-out status is checked
            // after it because the status is only known from the refreshed profile.
            var updatedUserProfile = await _userProfileModule.UpdateAndGetUserInfoAsync();
            if (updatedUserProfile.UserProfileStatus == UserProfileStatus.LoggedOut)
                return NotEnoughFundsResult.NotLoggedIn;

            var sportsbookPlayableBalance =
                (updatedUserProfile.CashBalanceOptional ?? 0) + (updatedUserProfile.XdkBalanceOptional ?? 0);

            // We already did the client check, just doing one more check to refresh the player's info, in case he swapped fan tokens and calling updateUserInfo will update his balance
            if (shouldIncludeClientCheck)
            {
                var sportsbookBalance = (updatedUserProfile.CashBalanceOptional ?? 0) + (updatedUserProfile.XdkBalanceOptional ?? 0);

                // Funds added since the last cached event still let the bet through. When
                // shouldIncludeClientCheck is false, this check is skipped and the alert always
                // shows.
                if (sportsbookBalance >= attemptedBet)
                {
                    return NotEnoughFundsResult.HasEnoughFunds;
                }
            }

            // Shortfall passed to the deposit page, e.g. bet 25 with playable 15 gives 10.
            var neededBalance = attemptedBet - sportsbookPlayableBalance;

            // Picks the bonus wording when SportsbookBalance alone covers the bet but cash plus
            // XDK does not, e.g. bet 25, SportsbookBalance 30, cash 10 and XDK 5.
            string modalDescription = (updatedUserProfile.SportsbookBalanceOptional ?? 0) >= attemptedBet && sportsbookPlayableBalance < attemptedBet ?
                Strings.NotEnoughMoneyModalWithCasinoBonusDesc : Strings.NotEnoughMoneyModalDesc;

            return await HandleNotEnoughFundsAsync(modalDescription, neededBalance, onGoToDepositEvent);
        }

        public async Task<NotEnoughFundsResult> HandleNotEnoughFundsCasinoAsync(System.EventHandler onGoToDepositEvent)
        {
            // No shortfall is known here, so the deposit flow gets null.
            return await HandleNotEnoughFundsAsync(Strings.NotEnoughMoneyModalDesc, null, onGoToDepositEvent);
        }

        private async Task<NotEnoughFundsResult> HandleNotEnoughFundsAsync(string modalDescription, decimal? additionalBalanceNeeded = null,
            System.EventHandler onGoToDepositEvent = null)
        {
            var navigationContext = App.DependencyLocator.Get<INavigationContext>();

            var actionList = new List<string>
            {
                Strings.NotEnoughMoneyModalDecline,
                Strings.NotEnoughMoneyModalAccept,
                Strings.NotEnoughMoneyModalBalance
            };

            string result = await navigationContext.DisplayAlert(
                Strings.NotEnoughMoneyModalTitle,
                modalDescription,
                actionList);

            // The pattern cases with when are used because the button labels are not compile-time
            // constants. Each label is matched against the text the alert returns.
            switch (result)
            {
                case var _ when result == Strings.NotEnoughMoneyModalAccept:
                    if (await DepositAsync(onGoToDepositEvent, additionalBalanceNeeded))
                    {
                        return NotEnoughFundsResult.DepositedFunds;
                    }
                    // A deposit that was opened but not completed falls through to
                    // Cancelled.
                    break;
                
                case var _ when result == Strings.NotEnoughMoneyModalBalance:
                    ShowFinancialCenterWebView(navigationContext);
                    return NotEnoughFundsResult.WhatsInBalance;

                // Decline and any other result, including a dismissal, count as NotEnoughFunds.
                default:
                    return NotEnoughFundsResult.NotEnoughFunds;
            }

            return NotEnoughFundsResult.Cancelled;
        }

        private async Task<bool> DepositAsync(System.EventHandler onGoToDepositEvent, decimal? additionalBalanceNeeded)
        {
            // The event is raised before the deposit helper is resolved, so it fires even if the
            // user then abandons the deposit.
            onGoToDepositEvent?.Invoke(this, System.EventArgs.Empty);

            var secureDepositHelper = App.DependencyLocator.Get<ISecureDepositHelper>();
            var didComplete = await secureDepositHelper.GoToDeposit(additionalBalanceNeeded);

            return didComplete;
        }

        public void RefreshUserBalance()
        {
            _userProfileModule.UpdateAndGetUserInfoAsync();
        }

        /// <summary>
        /// Because this is async void, HandleNotEnoughFundsAsync returns WhatsInBalance without
        /// waiting for the web view.
        /// </summary>
        public async void ShowFinancialCenterWebView(INavigationContext navigationContext)
        {
            // "balances" is appended straight to the base URI text, so the base needs a trailing
            // slash. If BaseUri is null, the URL is just "balances".
            var webviewPageHelper = new WebviewPageHelper((_gamingNetworkEngine.MyAccountApi.BaseUri)?.ToString() + "balances", Strings.FinancialCenterWebviewHeader, false, navigationContext: navigationContext);
            await webviewPageHelper.Show(true);
        }
    }
}
