/*
 * Drives the rewards screen, which shows either a grouped list of reward sections or a flat list
 * of casino free-credit rows. Refresh is the central path. It shows the right indicator, resets
 * the screen when logged out, and otherwise updates the points banner, fetches rewards and
 * rebuilds ItemsSource. Login and logout events, the refresh command and messaging-center messages
 * all lead back to Refresh. The in-use and history sections are filled only when one of them is
 * first expanded, through ViewModel_SectionExpanded. The flag properties skip unchanged values and
 * raise their notifications on the main thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Casino;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.FreeCredits;
using ALVITIA.Casino.ViewModels.FreeCredits.Hub;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Microsoft.AppCenter.Crashes;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class MyRewardsViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// These field initializers run before the constructor body, so the constructor can already
        /// use them to build the banner and subscribe to login events.
        /// </summary>
        private IUserProfileModule _userProfileModule = App.DependencyLocator.Get<IUserProfileModule>();
        public IBookieApiClient _bookieApiClient = App.DependencyLocator.Get<IBookieApiClient>();
        public IAuthenticationModule _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
        public IUserSessionModule _userSessionModule = App.DependencyLocator.Get<IUserSessionModule>();
        private IGamingNetworkEngine gamingNetworkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();
        private IGamingNavigationContext navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
        private IGeoLocationModule geoLocationModule = App.DependencyLocator.Get<IGeoLocationModule>();
        private ICasinoModule casinoModule = App.DependencyLocator.Get<ICasinoModule>();
        private ICrownsCoordinator _crownsCoordinator = App.DependencyLocator.Get<ICrownsCoordinator>();

        public RewardsBannerGridViewModel BannerGridViewModel { get; }
        public RewardsBannerViewModel BannerLayoutViewModel { get; }

        public Command LogInCommand { get; }
        public Command RefreshCommand { get; }
        public Command ViewMissionsCommand { get; }

        private bool _loggingIn = false;
        private bool _logoutSubscribed;
        private bool _loginSubscribed;
        /// <summary>
        /// Static, so every handler attached to it hears counts from every instance.
        /// UpdateRewardsCount raises it with 0 when logged out, or with the available reward count.
        /// </summary>
        public static EventHandler<int> RewardsCountUpdated;

        /// <summary>
        /// While set, any other Refresh call returns at once. Overlapping triggers are dropped, not
        /// queued.
        /// </summary>
        private bool _isRefreshing = false;

        /// <summary>
        /// True only when free credits were requested and the free-credits V2 feature is on. It
        /// makes the list flat, unselectable and without separators.
        /// </summary>
        private bool IsForCasinoFreeCredits { get; set; }

        private bool _showSpinner { get; set; }
        /// <summary>
        /// Like the other flag setters below, this returns early on an unchanged value. The
        /// notification is posted to the main thread, so the setter can run on any thread and the
        /// field already holds the new value when the view reads it.
        /// </summary>
        public bool ShowSpinner
        {
            get
            {
                return _showSpinner;
            }
            private set
            {
                if (value == _showSpinner)
                {
                    return;
                }

                _showSpinner = value;
                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(ShowSpinner));
                });
            }
        }

        private bool _isLoading { get; set; }
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            private set
            {
                if (value == _isLoading)
                {
                    return;
                }

                _isLoading = value;
                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(IsLoading));
                });
            }
        }

        private bool _showLogInView { get; set; }
        /// <summary>
        /// ShowLogInView and ShowNoRewardsView are kept mutually exclusive: turning one on turns
        /// the other off. Each setter ignores an unchanged value, so the pair cannot loop.
        /// </summary>
        public bool ShowLogInView
        {
            get
            {
                return _showLogInView;
            }
            private set
            {
                if (value == _showLogInView)
                {
                    return;
                }

                _showLogInView = value;
                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(ShowLogInView));
                });

                if (ShowLogInView && ShowNoRewardsView)
                {
                    ShowNoRewardsView = false;
                }
            }
        }

        public SeparatorVisibility ListViewSeparatorVisibility
        {
            get
            {
                if (IsForCasinoFreeCredits)
                {
                    return SeparatorVisibility.None;
                }
                return SeparatorVisibility.Default;
            }
        }

        private bool _showNoRewardsView { get; set; }
        public bool ShowNoRewardsView
        {
            get
            {
                return _showNoRewardsView;
            }
            private set
            {
                if (value == _showNoRewardsView)
                {
                    return;
                }

                _showNoRewardsView = value;
                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(ShowNoRewardsView));
                });

                if (ShowNoRewardsView && ShowLogInView)
                {
                    ShowLogInView = false;
                }
            }
        }

        private bool _isCrownsEnabled { get; set; }
        public bool IsCrownsEnabled
        {
            get
            {
                return _isCrownsEnabled;
            }
            private set
            {
                if (value == _isCrownsEnabled)
                {
                    return;
                }

                _isCrownsEnabled = value;
                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(IsCrownsEnabled));
                });
            }
        }

        public ListViewSelectionMode ListViewSelectionMode
        {
            get
            {
                if (IsForCasinoFreeCredits)
                {
                    return ListViewSelectionMode.None;
                }
                return ListViewSelectionMode.Single;
            }
        }
        public FreeCreditsRewardViewModel FreeCreditsRewardViewModel { get; set; }

        /// <summary>
        /// When false, ItemsSource holds the casino view models directly instead of
        /// MyRewardsListGroup sections.
        /// </summary>
        public bool IsGroupingEnabled
        {
            get
            {
                return !IsForCasinoFreeCredits;
            }
        }
        /// <summary>
        /// Each rebuild replaces this collection instead of clearing it, so the view learns of the
        /// change through OnPropertyChanged for ItemsSource.
        /// </summary>
        public ObservableCollection<object> ItemsSource { get; set; } = new ObservableCollection<object>();

        /// <summary>
        /// Lets one ViewModel_SectionExpanded run at a time, so quickly expanding both lazy
        /// sections fetches non-active rewards only once.
        /// </summary>
        private SemaphoreSlim semaphore = new SemaphoreSlim(1);

        public MyRewardsViewModel(bool isForCasinoFreeCredits = false)
        {
            IsForCasinoFreeCredits = isForCasinoFreeCredits && FeatureManager.IsFreeCreditsV2Enabled();
            IsCrownsEnabled = ProductConfigurationModule.ActiveProductConfig.IsCrownsEnabled;
            // Chosen from the constructor argument rather than IsForCasinoFreeCredits, so the
            // Thickness(10, 16) margin applies whenever free credits were requested, even with the
            // V2 feature off.
            if (isForCasinoFreeCredits)
            {
                BannerGridViewModel = new RewardsBannerGridViewModel(IsCrownsEnabled, _authenticationModule.IsLoggedIn, "",  gamingNetworkEngine, navigationContext, geoLocationModule, _crownsCoordinator, new Thickness(10, 16));
            }
            else
            {
                BannerGridViewModel = new RewardsBannerGridViewModel(IsCrownsEnabled, _authenticationModule.IsLoggedIn, "", gamingNetworkEngine, navigationContext, geoLocationModule, _crownsCoordinator);
            }
            BannerLayoutViewModel = new RewardsBannerViewModel(!IsCrownsEnabled, Strings.RewardsBannerTitleWhite, Strings.RewardsBannerTitleGreen, Strings.RewardsBannerText);

            // Only the handler for the next auth change is attached now. UpdateData attaches the
            // other after its first call, and the two flags prevent either from being attached
            // twice.
            if (_authenticationModule.IsLoggedIn)
            {
                _authenticationModule.LoggedOut += UpdateData;
                _logoutSubscribed = true;
            }
            else
            {
                _authenticationModule.LoggedIn += UpdateData;
                _loginSubscribed = true;
            }

            // _loggingIn drops taps while a login attempt is running, and finally clears it even
            // if AttemptLogin throws.
            LogInCommand = new Command(async (obj) =>
            {
                if (_loggingIn) return;
                _loggingIn = true;
                try
                {
                    await _userSessionModule.AttemptLogin(Xamarin.Forms.Application.Current as App, "MyRewards");
                }
                finally
                {
                    _loggingIn = false;
                }
            });


            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application, string>(this, MessagingCenterKeys.HandleCrownsGKeyStatusChange.ToString(), (sender, args) =>
            {
                IsCrownsEnabled = ProductConfigurationModule.ActiveProductConfig.IsCrownsEnabled;
            });


            // A manual refresh always shows the spinner and moves to the main thread before
            // refreshing.
            RefreshCommand = new Command(obj =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Refresh(true);
                });
            });

            ViewMissionsCommand = new Command(obj =>
            {
                ((Xamarin.Forms.Application.Current as App)).OnOpenUrl(new Uri($"{BrandConfigUtility.GetDeeplinkFormat()}://sb/rewards/Missions"));
            });

            // The first load is posted to the main thread without the spinner. ItemsSource is
            // still empty then, so Refresh shows IsLoading instead.
            Device.BeginInvokeOnMainThread(() =>
            {
                _ = Refresh(false).DKHandleExceptionDefault();
            });

            if (IsForCasinoFreeCredits)
            {
                // In free-credits mode, the reload message also refreshes with the spinner.
                SafeMessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.ReloadFreecreditsList.ToString(), (sender) =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                   {
                       await Refresh(true);
                   });
                });
            }
        }

        /// <summary>
        /// Runs on every login or logout. It refreshes first, so the list matches the new auth
        /// state, then attaches whichever of LoggedIn or LoggedOut is not yet attached. After the
        /// first call both stay attached.
        /// </summary>
        private async void UpdateData(object sender, EventArgs args)
        {
            await Refresh(false);
            if (_loginSubscribed == false)
            {
                _authenticationModule.LoggedIn += UpdateData;
                _loginSubscribed = true;
            }
            if (_logoutSubscribed == false)
            {
                _authenticationModule.LoggedOut += UpdateData;
                _logoutSubscribed = true;
            }
        }

        /// <summary>
        /// Rebuilds the screen for the current auth state. Any exception is reported to App Center
        /// Crashes and swallowed. The finally block clears _isRefreshing and both indicators on
        /// every path, including the early logged-out return.
        /// </summary>
        public async Task Refresh(bool showSpinner)
        {
            if (_isRefreshing)
            {
                return;
            }


            _isRefreshing = true;
            try
            {
                if (showSpinner)
                {
                    ShowSpinner = true;
                }
                else if (ItemsSource != null && ItemsSource.Count > 0 && (IsForCasinoFreeCredits == true || 
                    !(ItemsSource.Count == 1 && ItemsSource[0] is MyRewardsListGroup group && group.Count == 0)))
                {
                    //Do nothing, we already have data and would like to update silently.
                }
                else
                {
                    // Example: after a logged-out refresh, the grouped list is one empty available
                    // group, so the next refresh shows IsLoading. A group holding a text or
                    // loading cell, or two or more groups, counts as data and refreshes silently.
                    // In free-credits mode, any non-empty list counts.
                    IsLoading = true;
                }

                if (!_authenticationModule.IsLoggedIn)
                {
                    // Logged out: the banner is reset, and the grouped list keeps only an empty
                    // available-rewards header. The login view replaces the no-rewards view, and
                    // the count is published as 0.
                    BannerGridViewModel.UpdateCell(false, "");
                    ItemsSource = new ObservableCollection<object>();
                    if (IsForCasinoFreeCredits == false)
                    {
                        MyRewardsListGroup availableRewardsGroup =
                            new MyRewardsListGroup(new MyRewardsListGroupViewModel(Strings.AvailableMyRewardsHeader, true));
                        ItemsSource.Add(availableRewardsGroup);
                    }

                    OnPropertyChanged(nameof(ItemsSource));
                    ShowLogInView = true;
                    UpdateRewardsCount(0);
                    return;

                }

                var freq = await _userProfileModule.UpdateAndGetUserInfoAsync();

                // A null user info falls back to 0 points, formatted for the banner without double
                // zeros or symbols.
                var freequentPlayerPoints = freq?.FrequentPlayerPoints ?? 0;
                var frequentPlayerString = CurrencyFormatter.FormatNoDoubleZerosOrSymbols(freequentPlayerPoints);
                BannerGridViewModel.UpdateCell(_authenticationModule.IsLoggedIn, frequentPlayerString);
                ShowLogInView = false;

                // The rewards fetch is awaited before either list is built.
                var response = await BettingApp.Instance.RewardsModule.GetRewards(true);
                if (IsForCasinoFreeCredits == true)
                {
                    await BuildCasinoFreeCreditsList();
                }
                else
                {
                    BuildRewardList(response);
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
            finally
            {
                _isRefreshing = false;
                ShowSpinner = false;
                IsLoading = false;
            }
        }

        /// <summary>
        /// Lists the rows of the casino free-credits hub flat. The result is cast to
        /// FreeCreditHubViewModel, so any other type throws InvalidCastException, which Refresh
        /// catches and reports. A null result leaves an empty list.
        /// </summary>
        private async Task BuildCasinoFreeCreditsList()
        {
            FreeCreditsRewardViewModel = await casinoModule.GetFreeCreditsRewardViewModelAsync();

            ItemsSource = new ObservableCollection<object>();
            if (FreeCreditsRewardViewModel != null)
            {
                foreach (BaseViewModel viewModel in ((FreeCreditHubViewModel)FreeCreditsRewardViewModel).ListViewModels)
                {
                    ItemsSource.Add(viewModel);
                }
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                OnPropertyChanged(nameof(ItemsSource));
            });

            return;
        }

        public void UpdateRewardsCount(int count)
        {
            RewardsCountUpdated?.Invoke(this, count);
        }

        /// <summary>
        /// The two lazily filled sections of the current list. _obtainedHistory records that they
        /// were filled, and every rebuild resets it to false so a new list loads again.
        /// </summary>
        private MyRewardsListGroup _inUseGroup;
        private MyRewardsListGroup _historyGroup;
        private bool _obtainedHistory;

        /// <summary>
        /// Builds three sections: available rewards expanded, in-use and history collapsed.
        /// Available shows its rewards or a none-available text cell. In-use shows the response's
        /// rewards or a loading cell. History always starts with a loading cell.
        /// </summary>
        private void BuildRewardList(GetRewardsResponse rewards)
        {
            ItemsSource = new ObservableCollection<object>();
            MyRewardsListGroup availableRewardsGroup = new MyRewardsListGroup(new MyRewardsListGroupViewModel(Strings.AvailableMyRewardsHeader, true));

            // The published count comes from AvailableRewardCount, not from the length of
            // AvailableRewards. A null response gives 0.
            var rewardCount = rewards?.AvailableRewardCount ?? 0;
            UpdateRewardsCount(rewardCount);
            ShowNoRewardsView = false;
            // A null response is treated like one with no rewards.
            if (rewards?.AvailableRewards != null && rewards.AvailableRewards.Count > 0)
            {

                foreach (Reward reward in rewards.AvailableRewards)
                {
                    availableRewardsGroup.AddToList(new ActiveRewardViewModel(reward));
                }
                ItemsSource.Add(availableRewardsGroup);
            }
            else
            {
                availableRewardsGroup.AddToList(new TextCellViewModel(Strings.MyRewardsNoAvaliable));
                ItemsSource.Add(availableRewardsGroup);
            }

            
            if (rewards?.InUseRewards != null && rewards.InUseRewards.Count > 0)
            {
                _inUseGroup =
                        new MyRewardsListGroup(new MyRewardsListGroupViewModel(Strings.InUseRewardsHeader, false));

                foreach (Reward reward in rewards.InUseRewards)
                {
                    _inUseGroup.AddToList(new ActiveRewardViewModel(reward));
                }
                ItemsSource.Add(_inUseGroup);
                _obtainedHistory = false;
                // Expanding either lazy section runs ViewModel_SectionExpanded, which fetches
                // non-active rewards once for this list.
                _inUseGroup.ViewModel.SectionExpanded += ViewModel_SectionExpanded;
            }
            else
            {
                _obtainedHistory = false;
                _inUseGroup =  new MyRewardsListGroup(new MyRewardsListGroupViewModel(Strings.InUseRewardsHeader, false));
                // ViewModel_SectionExpanded replaces this placeholder after its first successful
                // fetch.
                _inUseGroup.AddToList(new LoadingCellViewModel());
                _inUseGroup.ViewModel.SectionExpanded += ViewModel_SectionExpanded;
                ItemsSource.Add(_inUseGroup);
            }

            _obtainedHistory = false;
            _historyGroup = new MyRewardsListGroup(new MyRewardsListGroupViewModel(Strings.HistoryRewardsHeader, false));
            _historyGroup.AddToList(new LoadingCellViewModel());
            _historyGroup.ViewModel.SectionExpanded += ViewModel_SectionExpanded;
            ItemsSource.Add(_historyGroup);

            Device.BeginInvokeOnMainThread(() =>
            {
                OnPropertyChanged(nameof(ItemsSource));
            });
        }

        /// <summary>
        /// async void handler that returns to the event raiser at its first await. The semaphore
        /// serialises runs, and once _obtainedHistory is set, later runs release it and return. On
        /// failure the exception is swallowed and _obtainedHistory stays false. The placeholders
        /// then remain, and the next expansion tries again.
        /// </summary>
        private async void ViewModel_SectionExpanded(object sender, EventArgs e)
        {
            await semaphore.WaitAsync();
            if (_obtainedHistory)
            {
                semaphore.Release();
                return;
            }

            try
            {
                var rewards = await BettingApp.Instance.RewardsModule.GetNonActiveRewards();

                if (_inUseGroup != null)
                {
                    // A loading placeholder is cleared, and so are rows from the first fetch when
                    // in-use rewards are fetched again, so each one is listed once.
                    if (_inUseGroup.GetListMembers().FirstOrDefault() is LoadingCellViewModel || rewards?.InUseRewards?.Any() == true)
                    {
                        _inUseGroup.ClearAll();
                    }

                    if (rewards?.InUseRewards != null && rewards.InUseRewards.Any())
                    {
                        foreach (var reward in rewards.InUseRewards)
                        {
                            _inUseGroup.AddToList(new ActiveRewardViewModel(reward));
                        }
                    }
                    else if (!_inUseGroup.GetListMembers().Any())
                    {
                        // Reached when the fetch has no in-use rewards. If the group held the
                        // loading cell, it was just cleared and gets the no-in-use text. If it
                        // kept rows from BuildRewardList, those rows stay and no text is added.
                        _inUseGroup.AddToList(new TextCellViewModel(Strings.MyRewardsNoInUse));
                    }
                }

                if (_historyGroup != null)
                {
                    // History always starts from a loading cell, so it is cleared without
                    // checking.
                    _historyGroup.ClearAll();
                    if (rewards?.HistoryRewards != null && rewards.HistoryRewards.Any())
                    {
                        foreach (var reward in rewards.HistoryRewards)
                        {
                            _historyGroup.AddToList(new ActiveRewardViewModel(reward));
                        }
                    }
                    else
                    {
                        _historyGroup.AddToList(new TextCellViewModel(Strings.MyRewardsNoHistory));
                    }                    
                }

                // Set only after both groups are filled, so an exception above leaves retries
                // possible.
                _obtainedHistory = true;
            }
            catch
            {
                //If we can't get the history, we don't need to show the error.
            }
            
            semaphore.Release();
        }

        private void HandleRewardsAppearing(object sender, EventArgs e) => 
           Device.BeginInvokeOnMainThread(async () =>
        {
            await Refresh(false);
        });
    }
}
