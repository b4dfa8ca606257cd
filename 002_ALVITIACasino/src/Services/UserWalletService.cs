/*
 * Holds the user's wallet figures and drives the deposit flow for casino screens.
 * UpdateWalletAsync refreshes deposit permission and balances from the user profile module and
 * stamps the update time, which the public getters compare against a five-second threshold before
 * returning the cached value. OnDepositButtonTapped tracks and logs the tap and refreshes the
 * wallet. It then either disables the caller's deposit button, or removes the free-credit welcome
 * popup and opens deposit, and it raises DepositFailed on any exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Native.Models;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Rg.Plugins.Popup.Pages;
using ViewModels = ALVITIA.Casino.ViewModels.EventArgs;
using ALVITIA.Native.Interfaces;
using ALVITIA.Casino.Views.FreeCredits.Hub;

namespace ALVITIA.Casino.Services
{
    public class UserWalletService : IUserWalletService
    {
        private readonly ILobbyCoordinator _lobbyCoordinator;
        private readonly ILogService _logService;
        private readonly INavigationService _navigationService;

        private FreeCreditsHubPage _freeCreditHubPage;
        private PopupPage _freeCreditWelcomePopupPage;

        private bool _canDeposit;
        private decimal _totalBalance;
        private decimal _gamingWalletBalance;
        private decimal _importableBalance;

        public event EventHandler<DepositFailedEventArgs> DepositFailed;

        public bool CanDeposit
        {
            // Both branches return the cached field; the freshness check only decides whether the
            // value also passes through Log first.
            get => IsDataFresh() ? _canDeposit : (bool)Log(_canDeposit);
            private set => _canDeposit = value;
        }

        public decimal TotalBalance
        {
            get => IsDataFresh() ? _totalBalance : (decimal)Log(_totalBalance);
            private set => _totalBalance = value;
        }

        public decimal GamingWalletBalance
        {
            get => IsDataFresh() ? _gamingWalletBalance : (decimal)Log(_gamingWalletBalance);
            private set => _gamingWalletBalance = value;
        }

        public decimal ImportableBalance
        {
            get => IsDataFresh() ? _importableBalance : (decimal)Log(_importableBalance);
            private set => _importableBalance = value;
        }

        private DateTimeOffset LastUpdate { get; set; }

        private TimeSpan UpdateThreshold { get; } = TimeSpan.FromSeconds(5);

        private ISecureDepositHelper SecureDepositHelper { get; }

        private IUserProfileModule UserProfileModule { get; }

        private INotEnoughFundsHelper NotEnoughFundsHelper { get; }

        public UserWalletService(
            IUserProfileModule userProfileModule,
            ISecureDepositHelper secureDepositHelper,
            INotEnoughFundsHelper notEnoughFundsHelper,
            INavigationService navigationService,
            ILogService logService)
        {
            UserProfileModule = userProfileModule;
            SecureDepositHelper = secureDepositHelper;
            NotEnoughFundsHelper = notEnoughFundsHelper;
            _logService = logService ?? throw new ArgumentNullException(nameof(logService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        public async Task UpdateWalletAsync()
        {
            UserProfileModel userProfileModel = await UserProfileModule.UpdateAndGetUserInfoAsync();

            // A null profile, or any status other than logged-in success, leaves every cached
            // value and LastUpdate unchanged.
            if (userProfileModel == null || userProfileModel.UserProfileStatus != UserProfileStatus.LoggedInSuccess)
            {
                return;
            }

            CanDeposit = userProfileModel.CanDeposit;
            // Missing optional balances become zero, so a profile without them overwrites earlier
            // figures with 0; GamingWalletBalance is filled from the sportsbook balance.
            ImportableBalance = userProfileModel.ImportableBalanceOptional ?? new decimal();
            TotalBalance = userProfileModel.TotalBalanceOptional ?? new decimal();
            GamingWalletBalance = userProfileModel.SportsbookBalanceOptional ?? new decimal();
            LastUpdate = DateTimeOffset.UtcNow;
        }

        public async Task<bool> DepositAsync()
        {
            return await SecureDepositHelper.GoToDeposit();
        }

        public async Task<NotEnoughFundsResult> HandleNotEnoughFundsAsync(EventHandler onGoToDepositEvent)
        {
            return await NotEnoughFundsHelper.HandleNotEnoughFundsCasinoAsync(onGoToDepositEvent);
        }

        /// <summary>
        /// Measures the age since LastUpdate in UTC and returns true when it exceeds
        /// UpdateThreshold. Before any update, LastUpdate holds its default value, so the age is
        /// very large.
        /// </summary>
        private bool IsDataFresh()
        {
            var dataAge = DateTimeOffset.UtcNow - LastUpdate;
            return dataAge > UpdateThreshold;
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling getter's name, for example
        /// "TotalBalance"; the value is returned as given.
        /// </summary>
        private object Log(object obj, [CallerMemberName] string propertyName = "")
        {
            return obj;
        }

        public async Task<bool> OnDepositButtonTapped(
            object sender,
            ViewModels.EventArgs.GameSelectedEventArgs eventArgs,
            string context,
            IEventTrackingService eventTrackingService)
        {
            eventTrackingService.TrackGameEvent("Deposit button tapped", eventArgs.Game);
            _logService.Log("Deposit button tapped");

            try
            {
                await UpdateWalletAsync();

                // Reflection looks up an IsDepositButtonEnabled property on any other sender type.
                // For the game web view view model, or for a sender without that property, the
                // info is null and the button is left alone.
                var isDepositButtonEnabledPropertyInfo =
                    sender is ALVITIA.Casino.ViewModels.GameWebViewPage.GameWebViewPageViewModel
                        ? null
                        : sender.GetType().GetProperty("IsDepositButtonEnabled");

                // CanDeposit is read after the refresh above; when deposits are not allowed, the
                // button is disabled and no navigation happens.
                if (!CanDeposit)
                {
                    isDepositButtonEnabledPropertyInfo?.SetValue(sender, false);
                    return false;
                }

                // The popup is removed before deposit navigation starts, and the button is
                // re-enabled whatever result the deposit returns.
                await _navigationService.RemovePopupPageAsync(_freeCreditWelcomePopupPage);
                var depositResult = await DepositAsync();
                isDepositButtonEnabledPropertyInfo?.SetValue(sender, true);

                return depositResult;
            }
            catch (System.Exception ex)
            {
                // A failure in the refresh, the popup removal or the deposit is reported through
                // DepositFailed with the context, the game name and the game Guid, and the tap
                // then returns false. The tracking and logging calls before the try are not
                // covered.
                DepositFailed?.Invoke(
                    this,
                    new DepositFailedEventArgs(
                        context,
                        eventArgs.Game.Name,
                        eventArgs.Game.Guid.ToString(),
                        ex));

                return false;
            }
        }
    }
}
