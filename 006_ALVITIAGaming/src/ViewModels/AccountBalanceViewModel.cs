/*
 * Keeps an account-balance view model in step with login state and user profile refreshes. Login
 * and logout events from the authentication module set IsLoggedIn on the main thread, which in
 * turn recomputes AccountBalanceMode and the login button text. Each UserInfoRefreshed event
 * either fills in the formatted cash and crowns balances, the currency and the avatar, or clears
 * them when the profile is not a successful login. Commands route taps to deposit, to login, or to
 * a freshly built account page, and that page's appearing and disappearing start and stop the
 * shared play-span session timer. An avatar-updated message bumps a counter that the UserAvatar
 * getter appends to the image URI.
 */
#nullable enable
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Utilities;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.Sportsbook.Location;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Net;
using Xamarin.Forms;
using BaseViewModel = ALVITIA.Inf.Native.ViewModels.BaseViewModel;
using BalanceCurrency = ALVITIA.Gaming.Formatters.BalanceCurrency;
using IAnalyticsClient = ALVITIA.Native.Interfaces.IAnalyticsClient;
using IAuthenticationModule = ALVITIA.Ident.Native.Authentication.IAuthenticationModule;

namespace ALVITIA.Gaming.ViewModels
{
    public class AccountBalanceViewModel : BaseViewModel
    {
        private readonly IUserProfileModule _userProfileModule;
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserSessionModule _userSessionModule;
        private readonly IAppStorage _appStorage;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IAnalyticsClient _analyticsClient;
        /// <summary>
        /// Builds a new AccountPageViewModel on every call and hands it this instance's
        /// PlaySpanSessionVM, so all account pages share one session view model.
        /// </summary>
        private readonly Func<AccountPageViewModel> accountPageViewModelFactory;
        /// <summary>
        /// Number of avatar-updated messages received; once above zero it is added to the avatar
        /// URI as update=N, so each update yields a distinct URI.
        /// </summary>
        private int _pictureUpdateCount;
        private AccountBalanceMode _accountBalanceMode;
        private bool _isLoggedIn;
        private bool _isOpeningAndroidAccountPage;
        /// <summary>
        /// Together with _failedUserAvatarUrl, this records the last avatar URL whose load threw,
        /// so later refreshes carrying the same URL keep the fallback image instead of retrying.
        /// </summary>
        private bool _hasFailedUserAvatarRequest;
        private string? _failedUserAvatarUrl;
        private bool _useExtraCADLabelForLargeBalance;
        private BalanceCurrency _currency;

        public event EventHandler? DisappearingEvent;
        public event EventHandler? AppearingEvent;
        public event EventHandler? BalanceModeChanged;
        
        /// <summary>
        /// Starting value for both avatar fields, and the value UserAvatarUri is reset to whenever
        /// the avatar is not a URI image.
        /// </summary>
        internal const string _defaultImageUri = "";
        private ImageSource _userAvatar = _defaultImageUri;
        private string _userAvatarUri = _defaultImageUri;
        private string _accountBalance = "";
        /// <summary>
        /// Raw numeric balance: the profile total on a successful login (0 when the total is
        /// absent) and -1 otherwise.
        /// </summary>
        private decimal _accountBalanceRow = 0;
        private Command _accountBalanceActionCommand;
        private Command _accountPageCommand;
        private string _loginButtonText;
        private string _crownsBalance = "";
        private bool _isCrownsEnabled;

        public AccountBalanceViewModel(
            IGamingNavigationContext navigationContext,
            IAuthenticationModule authenticationModule,
            IUserProfileModule userProfileModule,
            IGamingNetworkEngine gamingNetworkEngine,
            IAppStorage appStorage,
            IUserSessionModule userSessionModule,
            IGeoLocationModule geoLocationModule,
            IAppInformation appInformation,
            IBonusOffersApiClient bonusOffersApiClient,
            IRestrictedLocationFlow restrictedLocationFlow,
            IPlaySpanModule playSpanModule,
            IXamarinTracker xamarinTracker,
            ALVITIA.Casino.ICasinoModule casinoModule,
            IAnalyticsClient analyticsClient,
            IBrazeService brazeService,
            ICrownsCoordinator crownsCoordinator,
            IFavoritesLocalStorageService favoritesLocalStorageService)
        {
            // The whole construction, including the nested factory setup, runs inside this trace
            // scope.
            using (new DurationTrace("AccountBalanceViewModel construction"))
            {
                _userProfileModule = userProfileModule;
                _geoLocationModule = geoLocationModule;
                _gamingNetworkEngine = gamingNetworkEngine;
                _appStorage = appStorage;
                _userSessionModule = userSessionModule;
                // The handler is attached before the profile update is requested; the returned
                // task is not awaited, so construction carries on without waiting for it.
                _userProfileModule.UserInfoRefreshed += _userProfileModule_UserInfoRefreshed;
                _userProfileModule.UpdateAndGetUserInfoAsync();
                _navigationContext = navigationContext;
                _authenticationModule = authenticationModule;
                // Starts in Login mode; it only moves to Balance once IsLoggedIn becomes true and
                // UpdateMode runs.
                _accountBalanceMode = AccountBalanceMode.Login;
                _xamarinTracker = xamarinTracker;
                _analyticsClient = analyticsClient;

                // Both handlers set IsLoggedIn on the main thread, because its setter raises a
                // binding notification and queues UpdateMode.
                _authenticationModule.LoggedIn += (sender, e) =>
                {
                    Device.BeginInvokeOnMainThread(() => { IsLoggedIn = true; });
                };

                _authenticationModule.LoggedOut += (sender, e) =>
                {
                    Device.BeginInvokeOnMainThread(() => { IsLoggedIn = false; });
                };

                // Seeds IsLoggedIn from the module's current state. If that state matches the
                // value already held, the setter returns early and does not notify.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsLoggedIn = _authenticationModule.IsLoggedIn;
                });
                
                // Created once for this view model; every account page built by the factory shares
                // it, and page appearing and disappearing drive its timer.
                PlaySpanSessionVM = new PlaySpanSessionViewModel(restrictedLocationFlow, playSpanModule, userSessionModule, geoLocationModule, gamingNetworkEngine);
                using (new DurationTrace("AccountPageVewModel construction"))
                {
                    accountPageViewModelFactory = () =>
                    {
                        var accountViewModel = new AccountPageViewModel(_navigationContext,
                            authenticationModule,
                            _userProfileModule,
                            gamingNetworkEngine,
                            appStorage,
                            userSessionModule,
                            geoLocationModule,
                            appInformation,
                            bonusOffersApiClient,
                            xamarinTracker,
                            casinoModule,
                            analyticsClient,
                            App.DependencyLocator.Get<ALVITIA.Native.Interfaces.IGatedActionUtility>(),
                            brazeService,
                            crownsCoordinator,
                            huntersConfig: default,
                            PlaySpanSession: PlaySpanSessionVM,
                            favoritesLocalStorageService);
                        // Non-balance data starts loading without being awaited, so the page is
                        // returned while the load is still running.
                        accountViewModel.ReloadNonBalanceDataAsync();
                        return accountViewModel;
                    };
                }
                AccountPageCommand = new Command(GoToAccountPage);
                AccountBalanceActionCommand = new Command(GoToDeposit);

                LogInCommand = new Command(GoToLogin);
                // _isLoggedIn starts false, so a logged-out user never gets a real change through
                // the IsLoggedIn setter. This explicit call is what sets LoginButtonText and the
                // mode in that case.
                UpdateMode();

                SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.AccountAvatarUpdated.ToString(), (app) =>
                {
                    // The counter is raised at once, while the notification is posted to the main
                    // thread; the next read of UserAvatar builds a URI carrying the new count.
                    _pictureUpdateCount++;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        OnPropertyChanged(nameof(UserAvatar));
                    });
                });
            }
        }

        /// <summary>
        /// Reads the shared play-span view model and falls back to false when it is null.
        /// </summary>
        [TrackProperty("IsLocationError")]
        public bool IsLocationError => PlaySpanSessionVM?.IsLocationFailed ?? false;

        public PlaySpanSessionViewModel PlaySpanSessionVM { get; }

        /// <summary>
        /// Changes are announced through BalanceModeChanged, not PropertyChanged, and only when the
        /// value actually differs.
        /// </summary>
        public AccountBalanceMode AccountBalanceMode
        {
            get => _accountBalanceMode;
            private set
            {
                if (value == _accountBalanceMode) return;
                _accountBalanceMode = value;
                BalanceModeChanged?.Invoke(this, null);
            }
        }

        public bool IsLoggedIn
        {
            get => _isLoggedIn;
            // Each real change raises the notification and then queues UpdateMode, so the mode
            // always follows the login state.
            set
            {
                if (_isLoggedIn == value) return;
                _isLoggedIn = value;
                OnPropertyChanged(nameof(IsLoggedIn));
                UpdateMode();
            }
        }

        private async void GoToDeposit()
        {
            // The deposit helper is resolved when the command runs, not in the constructor.
            await App.DependencyLocator.Get<ISecureDepositHelper>().GoToDeposit();
        }

        private void GoToLogin()
        {
            // The login task is discarded rather than awaited; its exceptions go to
            // DKHandleExceptionDefault. Application.Current is cast to App before the call.
            _ = App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((App)Application.Current, "LoginButtonFlow")
                .DKHandleExceptionDefault();
        }

        private async void GoToAccountPage()
        {
            // The load timer starts before the view model and page are built, so their
            // construction is included in the measured time.
            ALVITIA.Native.Utilities.PageLoadTimeTracker.StartTrackingLoadTimeWithName("AccountPage");
            var vm = accountPageViewModelFactory();
            var page = new Pages.AccountPage(allowBackButton: true)
            {
                BindingContext = vm
            };

            // The handlers are attached to each newly pushed page, so every account page opened
            // from here starts and stops the shared session timer.
            page.Appearing += AccountPage_Appearing;
            page.Disappearing += AccountPage_Disappearing;

            await _navigationContext.PushAsync(page);
        }

        void AccountPage_Disappearing(object sender, EventArgs e)
        {
            PlaySpanSessionVM.StopSessionTimer();
        }

        void AccountPage_Appearing(object sender, EventArgs e)
        {
            PlaySpanSessionVM.StartSessionTimer().DKHandleExceptionDefault();
        }

        private void _userProfileModule_UserInfoRefreshed(object sender, Native.Models.UserProfileModel e)
        {
            // Only a successful logged-in status fills in balances and avatar; any other status
            // takes the clearing branch below.
            if (e.UserProfileStatus == Native.Models.UserProfileStatus.LoggedInSuccess)
            {
                // A missing total is treated as zero. Every value computed below uses this number.
                var userTotalBalance = e.TotalBalanceOptional ?? 0;
                IsCrownsEnabled = ProductConfigurationModule.ActiveProductConfig.IsCrownsEnabled;
                // Turns on only when the site experience contains "CA-ON" and the large-balance
                // text is longer than 5 characters: six characters turns it on, five leaves it
                // off.
                UseExtraCADLabelForLargeBalance = ProductConfigurationModule.ActiveSiteExperience.Contains("CA-ON") && CurrencyFormatter.FormatForLargeBalance(userTotalBalance).Length > 5;
                AccountBalanceRow = userTotalBalance;
                Currency = CurrencyFormatter.ActiveCurrencyCode;
                // The flag computed above is passed to the formatter here, so it has to be set
                // before this line.
                AccountBalance = CurrencyFormatter.FormatToolbarAccountBalance(userTotalBalance, UseExtraCADLabelForLargeBalance);
                CrownsBalance = CurrencyFormatter.FormatToolbarCrownsBalance(e.FrequentPlayerPoints);

                try
                {
                    // Same URL as the last failure: leave the fallback image in place and skip
                    // both the URI parse and the network probe.
                    if (_hasFailedUserAvatarRequest && _failedUserAvatarUrl == e.AvatarUrl)
                    {
                        return;
                    }
                    // The avatar is assigned before the probe. If new Uri or the HEAD request
                    // throws, the catch replaces it with the bundled image.
                    UserAvatar = new UriImageSource { Uri = new Uri(e.AvatarUrl), CachingEnabled = true };
                    var request = (HttpWebRequest)WebRequest.Create(e.AvatarUrl);
                    // HEAD fetches only the headers. An error status makes GetResponse throw,
                    // which lands in the catch; a successful response is disposed at once.
                    request.Method = "HEAD";
                    ((HttpWebResponse)request.GetResponse()).Dispose();
                }
                catch (Exception)
                {
                    // Storing the URL lets the guard above suppress retries until a different
                    // avatar URL arrives.
                    _hasFailedUserAvatarRequest = true;
                    _failedUserAvatarUrl = e.AvatarUrl;
                    UserAvatar = ImageSource.FromFile("Account");
                }

            }
            else
            {
                // Not logged in: the balances are cleared, but the avatar, Currency and
                // UseExtraCADLabelForLargeBalance keep their previous values.
                IsCrownsEnabled = false;
                AccountBalance = "";
                // -1 keeps a logged-out state apart from a real zero balance.
                AccountBalanceRow = decimal.MinusOne;
                CrownsBalance = "0";
            }
        }

        public bool UseExtraCADLabelForLargeBalance
        {
            get => _useExtraCADLabelForLargeBalance;
            set
            {
                if (_useExtraCADLabelForLargeBalance == value) return;
                _useExtraCADLabelForLargeBalance = value;
                OnPropertyChanged(nameof(UseExtraCADLabelForLargeBalance));
            }
        }

        public string AccountBalance
        {
            get => _accountBalance;
            set
            {
                if (_accountBalance == value) return;
                _accountBalance = value;
                OnPropertyChanged(nameof(AccountBalance));
            }
        }

        public decimal AccountBalanceRow
        {
            get => _accountBalanceRow;
            set => SetProperty(ref _accountBalanceRow, value);
        }

        public BalanceCurrency Currency
        {
            get => _currency;
            set => SetProperty(ref _currency, value);
        }

        public string CrownsBalance
        {
            get => _crownsBalance;
            set
            {
                // There is no equality check here, so every assignment raises the notification,
                // even when the text is unchanged.
                _crownsBalance = value;
                OnPropertyChanged(nameof(CrownsBalance));
            }
        }

        public ImageSource UserAvatar
        {
            get
            {
                // Each read returns a new UriImageSource. When updates have been counted,
                // ?update=N is appended, e.g. count 2 turns .../a.png into .../a.png?update=2.
                if (_userAvatar is UriImageSource uriImageSource)
                {
                    var avatarUri = _pictureUpdateCount > 0
                        ? new Uri($"{uriImageSource.Uri.AbsoluteUri}?update={_pictureUpdateCount}")
                        : uriImageSource.Uri;
                    return new UriImageSource { CachingEnabled = true, Uri = avatarUri };
                }

                return _userAvatar;
            }
            set
            {
                // This compares references, so assigning a newly built UriImageSource always
                // counts as a change.
                if (_userAvatar == value) return;
                _userAvatar = value;
                OnPropertyChanged(nameof(UserAvatar));

                if (_userAvatar is UriImageSource uriImageSource)
                {
                    // Mirrors the stored URI, without the update query the getter adds.
                    UserAvatarUri = uriImageSource.Uri.AbsoluteUri;
                }
                else
                {
                    UserAvatarUri = _defaultImageUri;
                }
            }
        }

        public string UserAvatarUri
        {
            get => _userAvatarUri;
            set => SetProperty(ref _userAvatarUri, value);
        }

        public Command LogInCommand { get; }

        public Command AccountBalanceActionCommand
        {
            get => _accountBalanceActionCommand;
            set
            {
                _accountBalanceActionCommand = value;
                OnPropertyChanged(nameof(AccountBalanceActionCommand));
            }
        }

        public Command AccountPageCommand
        {
            get => _accountPageCommand;
            set
            {
                _accountPageCommand = value;
                OnPropertyChanged(nameof(AccountPageCommand));
            }
        }

        public string LoginButtonText
        {
            get => _loginButtonText;
            private set
            {
                if (_loginButtonText == value) return;

                _loginButtonText = value;
                OnPropertyChanged(nameof(LoginButtonText));
            }
        }

        public bool IsCrownsEnabled
        {
            get => _isCrownsEnabled;
            set
            {
                // Like CrownsBalance, this raises the notification on every assignment.
                _isCrownsEnabled = value;
                OnPropertyChanged(nameof(IsCrownsEnabled));
            }
        }

        private void UpdateMode()
        {
            // Queued on the main thread. LoginButtonText is only written in the logged-out branch,
            // so it keeps its last value while logged in.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (IsLoggedIn)
                {
                    AccountBalanceMode = AccountBalanceMode.Balance;
                }
                else
                {
                    AccountBalanceMode = AccountBalanceMode.Login;
                    LoginButtonText = Strings.LoginButton;
                }
            });
        }

        [TrackProperty("GeoLocationRestrictedReason")]
        public string LocationFailureReason => _geoLocationModule?.CurrentGeolocationStatus?.GeoLocationRestrictedReason.ToString() ?? "";
    }
}
