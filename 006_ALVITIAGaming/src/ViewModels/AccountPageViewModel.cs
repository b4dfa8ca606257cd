using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Casino;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using FendeFen.EventTracker.DependencyServices;
using Xamarin.Forms;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The account page: the player's name, avatar and balance, deposit and withdraw, the
    /// financial and settings rows, the help list, the play span strip, the favorites widget,
    /// the location and app version, and logging in and out. A signed-out player sees the login
    /// button instead of the balance. Ten taps on the header open the developer settings.
    /// </summary>
    public class AccountPageViewModel : BaseViewModel
    {
        private const int DeveloperSettingTaps = 10;

        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserProfileModule _userProfileModule;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IAppInformation _appInformation;
        private bool _isCollapsed;
        private string _totalBalance = "";
        private string _username = "";
        private ImageSource _userAvatar = "Account";
        private int _developerTaps;

        public AccountPageViewModel(
            IGamingNavigationContext navigationContext,
            IAuthenticationModule authenticationModule,
            IUserProfileModule userProfileModule,
            IGamingNetworkEngine gamingNetworkEngine,
            IAppStorage appStorage,
            IUserSessionModule userSessionModule,
            IGeoLocationModule geoLocationModule,
            IAppInformation appInformation,
            IBonusOffersApiClient bonusOffersApiClient,
            IXamarinTracker xamarinTracker,
            ICasinoModule casinoModule,
            IAnalyticsClient analyticsClient,
            IGatedActionUtility gatedActionUtility,
            IBrazeService brazeService,
            ICrownsCoordinator crownsCoordinator,
            object huntersConfig,
            PlaySpanSessionViewModel PlaySpanSession,
            IFavoritesLocalStorageService favoritesLocalStorageService)
        {
            _navigationContext = navigationContext;
            _authenticationModule = authenticationModule;
            _userProfileModule = userProfileModule;
            _gamingNetworkEngine = gamingNetworkEngine;
            _geoLocationModule = geoLocationModule;
            _appInformation = appInformation;
            PlaySpanSessionVM = PlaySpanSession;
            FavoritesWidgetViewModel = new FavoritesWidgetViewModel(authenticationModule, favoritesLocalStorageService, false);

            GoToDepositCommand = new Command(async () => await App.DependencyLocator.Get<ISecureDepositHelper>().GoToDeposit());
            GoToWithdrawCommand = new Command(() => ShowWebPage("account/withdraw", Strings.WithdrawPageTitle));
            LogInCommand = new Command(async () => await userSessionModule.AttemptLogin((App)Application.Current, "AccountPage"));
            SignOutCommand = new Command(() => SignOutUtil.SignOut("AccountPage"));
            BackButtonCommand = new Command(async () => await _navigationContext.PopAsync());
            GoToSettingsCommand = new Command(() => ShowWebPage("account/settings", Strings.SettingsAccountHeader));
            ProfilePictureCommand = new Command(() => { });
            DeveloperSettingTenTapCommand = new Command(async () =>
            {
                if (++_developerTaps >= DeveloperSettingTaps)
                {
                    _developerTaps = 0;
                    await _navigationContext.PushAsync(new DeveloperSettingsPage());
                }
            });

            FinancialCenterWebViewListItem = new NavigationListItem(Strings.FinancialCenterPageTitle,
                new Command(() => ShowWebPage("account/financial-center", Strings.FinancialCenterPageTitle)), automationId: "balance_details");
            ExchangeCurrenciesListItem = new NavigationListItem(Strings.ExchangeCurrenciesPageTitle,
                new Command(() => ShowWebPage("account/exchange-currencies", Strings.ExchangeCurrenciesPageTitle)), automationId: "exchange_currencies")
            {
                IsVisible = false
            };
            FinancialCenterListItem = new NavigationListItem(Strings.DepositPageTitle, GoToDepositCommand as Command, automationId: "financial_center");
            SettingsListItem = new NavigationListItem(Strings.SettingsAccountHeader, GoToSettingsCommand as Command, automationId: "settings");

            _authenticationModule.LoggedIn += OnLoginChanged;
            _authenticationModule.LoggedOut += OnLoginChanged;
            // A refreshed profile (after a deposit or a bet) brings the balance, as the header's.
            _userProfileModule.UserInfoRefreshed += (sender, profile) => Device.BeginInvokeOnMainThread(() =>
            {
                if (IsLoggedIn && profile?.UserProfileStatus == UserProfileStatus.LoggedInSuccess)
                    TotalBalance = CurrencyFormatter.FormatToolbarAccountBalance(profile.TotalBalanceOptional ?? 0);
            });
        }

        public PlaySpanSessionViewModel PlaySpanSessionVM { get; }

        public FavoritesWidgetViewModel FavoritesWidgetViewModel { get; }

        public ObservableCollection<NavigationListGroup> ItemsSource { get; } = new ObservableCollection<NavigationListGroup>();

        public bool IsCollapsed
        {
            get => _isCollapsed;
            set => SetProperty(ref _isCollapsed, value);
        }

        public bool IsLoggedIn => _authenticationModule.IsLoggedIn;

        public bool IsPlaySpanSessionViewVisible => IsLoggedIn && PlaySpanSessionVM != null;

        public bool ShouldDisplayUserHeader => IsLoggedIn;

        public string Username
        {
            get => _username;
            private set => SetProperty(ref _username, value);
        }

        public ImageSource UserAvatar
        {
            get => _userAvatar;
            private set
            {
                if (SetProperty(ref _userAvatar, value))
                {
                    OnPropertyChanged(nameof(HeaderAvatarImage));
                }
            }
        }

        public ImageSource HeaderAvatarImage => UserAvatar;

        public string TotalBalance
        {
            get => _totalBalance;
            private set => SetProperty(ref _totalBalance, value);
        }

        public string AccountPageWalletTypeLabel => Strings.AccountPageWalletTypeLabel;

        public string LogInButtonText => Strings.AccountLoginButton;

        public string LocationLabel => string.IsNullOrEmpty(_geoLocationModule.Location) ? "" : $"Location: {_geoLocationModule.Location}";

        public string AppVersionLabel => $"Version {_appInformation.AppVersion} ({_appInformation.Build})";

        public NavigationListItem FinancialCenterWebViewListItem { get; }
        public NavigationListItem ExchangeCurrenciesListItem { get; }
        public NavigationListItem FinancialCenterListItem { get; }
        public NavigationListItem SettingsListItem { get; }

        public ICommand GoToDepositCommand { get; }
        public ICommand GoToWithdrawCommand { get; }
        public ICommand LogInCommand { get; }
        public ICommand SignOutCommand { get; }
        public ICommand BackButtonCommand { get; }
        public ICommand GoToSettingsCommand { get; }
        public ICommand ProfilePictureCommand { get; }
        public ICommand DeveloperSettingTenTapCommand { get; }

        /// <summary>
        /// The balance (from a fresh profile) and then the rest of the page.
        /// </summary>
        public async Task ReloadAllDataAsync()
        {
            var profile = IsLoggedIn ? await _userProfileModule.UpdateAndGetUserInfoAsync() : null;
            if (profile != null && profile.UserProfileStatus == UserProfileStatus.LoggedInSuccess)
            {
                TotalBalance = CurrencyFormatter.FormatToolbarAccountBalance(profile.TotalBalanceOptional ?? 0);
                Username = profile.DisplayName ?? profile.Username ?? "";
                if (Uri.TryCreate(profile.AvatarUrl, UriKind.Absolute, out var avatar))
                {
                    UserAvatar = new UriImageSource { Uri = avatar, CachingEnabled = true };
                }
            }
            else
            {
                ClearBalances();
            }
            await ReloadNonBalanceDataAsync();
        }

        /// <summary>
        /// The sign-in state, the help list, the location and the version.
        /// </summary>
        public Task ReloadNonBalanceDataAsync()
        {
            ItemsSource.Clear();
            var help = new NavigationListGroup(Strings.HouseRulesPageTitle);
            help.Add(new NavigationListItem(Strings.HouseRulesPageTitle,
                new Command(() => ShowWebPage("help/house-rules", Strings.HouseRulesPageTitle)), automationId: "house_rules"));
            ItemsSource.Add(help);

            foreach (var name in new[] { nameof(IsLoggedIn), nameof(IsPlaySpanSessionViewVisible), nameof(ShouldDisplayUserHeader), nameof(LocationLabel), nameof(AppVersionLabel) })
            {
                OnPropertyChanged(name);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Clears the shown balance, so it is not seen stale before the next reload.
        /// </summary>
        public void ClearBalances()
        {
            TotalBalance = "";
        }

        private void OnLoginChanged(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (!IsLoggedIn)
                {
                    Username = "";
                    UserAvatar = "Account";
                }
                await ReloadAllDataAsync();
            });
        }

        private void ShowWebPage(string path, string title)
        {
            var uri = new Uri(_gamingNetworkEngine.SportsbookBase.BaseUri, path);
            _navigationContext.PushAsync(new ContentPage { Title = title, Content = new WebView { Source = uri } });
        }
    }
}
