/*
 * Runs the pools lobby screen and its four tabs: Lobby, Live, Upcoming and Recent. A tab choice
 * comes in through the navigation view model's command to NavigationTabSelected, which sets
 * CurrentlySelected. That setter calls UpdateItemsSource, and GetItemsSourceAsync then clears the
 * cached lists, fetches the tab's data from the lobby or entry-group API client, wraps each pool
 * in a PoolSummaryCellViewModel and assigns ItemsSource, whose callback rebuilds Pools and the
 * header. Filter and sort choices are kept per tab in LobbyFilter and UpcomingFilter, and setting
 * either selection starts a new fetch. Messaging-center and pusher messages patch the Live and
 * Lobby lists between fetches, and the page's appearing and disappearing calls reload data and
 * drop the live channel.
 */
using ALVITIA.Gaming.Api.MarketingOfferApi;
using static ALVITIA.Gaming.App;
using ALVITIA.Gaming.DependencyServices;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using ALVITIA.Native.Api.Promotions.Contracts;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using AppStorageSettingKey = ALVITIA.Pools.Misc.AppStorageSettingKey;
using PromotionViewModel = ALVITIA.Native.ViewModels.Promotions.PromotionViewModel;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// IDisposable only removes the color-change subscription. The other three messaging-center
    /// subscriptions made in the constructor are removed in the finalizer instead.
    /// </summary>
    public class LobbyPageViewModel : PoolsPusherViewModel, IDisposable
    {
        #region INITIALIZATION

        /// <summary>
        /// Matched against each lobby banner's comma-separated DestinationProductIds, one whole
        /// token at a time, so "1,4" matches and "14" does not.
        /// </summary>
        private const string BANNER_SBAPP_PRODUCT_ID = "1";
        #region PROPERTIES AND VARIABLES
        private LobbyNavigationViewModel _lobbyNavigationViewModel;
        private string _bannerMessage = "";
        /// <summary>
        /// These public fields back the typed per-tab properties. ResetAllData replaces them
        /// directly, so that swap raises no change notification.
        /// </summary>
        public ObservableCollection<PoolSummaryCellViewModel> _itemsSourceSummary;
        public ObservableCollection<PoolSummaryCellViewModel> _itemsSourceLive;
        public ObservableCollection<PoolSummaryCellViewModel> _itemsSourceRecent;
        /// <summary>
        /// This is the list the page binds to through ItemsSource. It holds the same cells as
        /// whichever typed collection the current tab filled.
        /// </summary>
        public ObservableCollection<object> _itemsSource;

        /// <summary>
        /// Backs CurrentlySelected. Its default is Lobby, the first enum member, until a tab is
        /// selected.
        /// </summary>
        private SelectedTab _currentlySelected;
        private LobbyApiClient _lobbyApiClient;
        private EntryGroupApiClient _entryGroupApiClient;
        /// <summary>
        /// Last lobby response. It is null after ResetPoolsCache and is read by ParseValidFilters
        /// to build the Lobby tab's filter options from the full, unfiltered pool list.
        /// </summary>
        private PoolsResponse _lobbyInfo;
        private IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INetworkMonitor _networkMonitor;
        private IUserProfileModule _userProfileModule;
        private IPromotionsStateRepository _promotionsStateRepo;
        private IAppStorage _appStorage;

        private ISportCustomizer _sportCustomizer;
        private IPickSetRendering _pickSetRendering;
        /// <summary>
        /// Per-tab source lists filled by the fetch methods and nulled by ResetAllCaches before
        /// each fetch. ParseValidFilters and PoolCellTapped read them.
        /// </summary>
        private List<EntryGroupSet> _upcomingPools;
        private List<PoolResults> _livePools;
        private List<PoolResults> _recentPools;

        /// <summary>
        /// Besides driving the loading indicator, GetItemsSourceAsync checks this flag to drop a
        /// fetch request while another one is running.
        /// </summary>
        private bool _isLoading;
        private bool _isPullToRefreshEnabled = true;
        private PoolsPusherClient _pusherClient;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IMarketingOfferApiClient _marketingOfferApiClient;
        private OneColumnViewModel _enteredInfoViewModel;
        private ScrollingPromotionsViewModel _scrollingPromotionsViewModel;
        private PoolsFilterOptionsViewModel _poolsFilterOptionsViewModel;
        private List<PoolFilterOption> _selectedFilters;
        private PoolFilterOption _selectedSortByFilter;
        /// <summary>
        /// Saved sort and filter choices for the Lobby and Upcoming tabs. They are copied back into
        /// SelectedSortByFilter and SelectedFilters when either tab is entered; Live and Recent
        /// keep no saved filter of their own.
        /// </summary>
        private Filter LobbyFilter { get; set; }
        private Filter UpcomingFilter { get; set; }
        /// <summary>
        /// Channel name taken from the last successful live-entries response. It stays empty until
        /// then and is used for every live subscribe and unsubscribe call.
        /// </summary>
        private string _liveUpdatesChannelName;
        private string _currentPoolKeyBeingShared;
        /// <summary>
        /// Set the first time the Lobby tab is chosen. Only later Lobby selections unsubscribe from
        /// the live channel.
        /// </summary>
        private bool _subbedToLobby;
        /// <summary>
        /// Set when the Live or Recent tab is entered. The fetch does not read it; it decides
        /// whether the standings and live entry pages opened from a cell run in live mode.
        /// </summary>
        private EntryType _currentEntryType;
        /// <summary>
        /// When true, UpdateItemsSource returns without fetching and GetLobbyData shows no error
        /// message.
        /// </summary>
        private bool _marqueeFlag;
        /// <summary>
        /// Stays false until the first ViewAppearing call, which only sets it, so the first
        /// appearance does not start a second load.
        /// </summary>
        private bool _viewLoaded;

        private IGatedActionUtility _gatedActionUtility;

        /// <summary>
        /// Each tab maps to an id string from "-1000" to "-1003" through
        /// SelectedTabIdStringFromPage and TabIdFromSelectedTab, and NavigationTabSelected switches
        /// on those same strings.
        /// </summary>
        public enum SelectedTab
        {
            Lobby,
            Live,
            Upcoming,
            Recent
        }

        /// <summary>
        /// The numeric value of a member is stored as a PoolFilterOption.OptionId and cast back
        /// before sorting, so the order of these members is part of that data. Recommended (0) is
        /// also the fallback when no sort is chosen.
        /// </summary>
        public enum SortBy
        {
            Recommended,
            StartTime,
            PrizesHighToLow,
            PrizesLowToHigh,
            EntryFeeHighToLow,
            EntryFeeLowToHigh,
            EntriesHighToLow,
            EntriesLowToHigh
        }

        /// <summary>
        /// Picks which entries call GetMyEntries makes and which cell state it builds.
        /// </summary>
        private enum EntryType
        {
            Live,
            Recent,
        }

        /// <summary>
        /// The numbers match the Mode values on lobby banners, which EnsureBannerShownIfNeeded
        /// casts to this enum. Any other value leaves BannerColor as it was.
        /// </summary>
        public enum BannerMode
        {
            Info = 10,
            Warning = 20,
            Error = 30,
        }

        /// <summary>
        /// Builds the commands, the filter defaults and the messaging subscriptions; no fetch is
        /// started directly here. tabId picks the starting tab for the navigation view model, and a
        /// null value falls back to the Lobby id "-1000". When needsPromos is true, a promotions
        /// carousel is created and kept hidden.
        /// </summary>
        public LobbyPageViewModel(IGamingNavigationContext navigationContext, IMarketingOfferApiClient marketingOfferApiClient, IGamingNetworkEngine gamingNetworkEngine, IAppStorage appStorage, ISportCustomizer sportCustomizer, IPickSetRendering pickSetRendering, bool marqueeFlag, bool needsPromos, INetworkMonitor networkMonitor, string tabId = "-1000")
        {
            _gatedActionUtility = DependencyLocator.Get<IGatedActionUtility>();

            FilterTapped = new Command(OpenPoolsFilterOptionsModalAsync);

            // The private pools row. Its tap runs inside the gated action "PoolsPrivatePoolsFlow",
            // so the page is pushed only if that gate lets the action through.
            LobbySelectorViewModel = new LobbySelectorViewModel(
                "",
                "Private Pools",
                "Join or Create a Pool to play with friends and family.",
                new Command(async () => {
                    await _gatedActionUtility.PerformGatedAction(async () =>
                    {
                        PrivatePoolsHomePage poolsPage = new PrivatePoolsHomePage
                        {
                            BindingContext = new PrivatePoolsHomePageViewModel(_navigationContext, _lobbyApiClient, _sportCustomizer, _pickSetRendering, null, _gamingNetworkEngine, _appStorage)
                        };

                        // Shown as a modal: its view model closes it as one on each way out (a join, a pool opened),
                        // and the create pool steps push onto it, so it is a navigation modal.
                        await _navigationContext.PushIntoNavigationModal(poolsPage);
                    },
                    "PoolsPrivatePoolsFlow");
                }));

            FilterButtonText = "Filter";

            // Must run before any fetch, because SetHeaderVisibility sets RecentFilterVm.IsVisible
            // for every tab.
            CreateRecentFilter();

            // listen to color changes
            SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);

            _marqueeFlag = marqueeFlag;

            _liveUpdatesChannelName = "";

            // Cast to the concrete client. If the registered IPoolsPusherClient is any other
            // class, the constructor throws InvalidCastException.
            _pusherClient = (PoolsPusherClient)DependencyLocator.Get<IPoolsPusherClient>();

            _navigationContext = navigationContext;
            _gamingNetworkEngine = gamingNetworkEngine;
            _networkMonitor = networkMonitor;

            _marketingOfferApiClient = marketingOfferApiClient;

            _appStorage = appStorage;

            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;

            _lobbyApiClient = new LobbyApiClient(_navigationContext);
            _entryGroupApiClient = new EntryGroupApiClient(_navigationContext);

            _userProfileModule = PoolsApp.Instance.DependencyLocator.Get<IUserProfileModule>();
            _promotionsStateRepo = DependencyLocator.Get<IPromotionsStateRepository>();

            // Created before GetEmptyPoolCell runs below, because that method binds a command to
            // this view model's SelectLobbyTab.
            _lobbyNavigationViewModel = new LobbyNavigationViewModel(new Command<string>(NavigationTabSelected), tabId ?? "-1000");

            _selectedFilters = new List<PoolFilterOption>();
            // Assigned to the field and not to SelectedSortByFilter, so ProcessFilters does not
            // run and no fetch starts during construction.
            _selectedSortByFilter = new PoolFilterOption(
                (long) SortBy.Recommended,
                new List<long>(),
                GetSortByFilterName(SortBy.Recommended),
                "",
                DKPoolsFilterType.Sort,
                false);

            // Stores the chosen upcoming view type and reloads with the header hidden.
            _upcomingContestsCommand = new Command<UpcomingFilterType>(outcome => {
                _currentUpcomingFilterType = outcome;
                UpdateItemsSource(true);
            });
            // SelectedPosition compares the selected text with "Contests", so renaming this entry
            // would leave every position mapped to Incomplete.
            SegmentedControls = new string[] { "Contests", "Incomplete" };

            EmptyPoolViewModel = null;

            EmptyPoolsVisible = false;

            // LobbyFilter and UpcomingFilter start the same way, with Recommended and no filters,
            // but each gets its own PoolFilterOption instance and list.
            LobbyFilter = new Filter {
                SortByFilter = new PoolFilterOption(
                    (long) SortBy.Recommended,
                    new List<long>(),
                    GetSortByFilterName(SortBy.Recommended),
                    "",
                    DKPoolsFilterType.Sort,
                    false),
                SportPoolTypeFilters = new List<PoolFilterOption>()
            };

            UpcomingFilter = new Filter
            {
                SortByFilter = new PoolFilterOption(
                    (long)SortBy.Recommended,
                    new List<long>(),
                    GetSortByFilterName(SortBy.Recommended),
                    "",
                    DKPoolsFilterType.Sort,
                    false),
                SportPoolTypeFilters = new List<PoolFilterOption>()
            };

            OnboardingSetup();

            if (needsPromos)
            {
                // The carousel shows Feature3 marketing-zone offers and starts hidden.
                ScrollingPromotionsViewModel = new ScrollingPromotionsViewModel(DependencyLocator.Get<IMarketingOfferApiClient>(),
                    _navigationContext, MarketingOfferApiClient.MarketingZones.Feature3, gamingNetworkEngine, true,
                    true, false);
                ScrollingPromotionsViewModel.ArePromotionsVisible = false;
            }
            _itemsSource = new ObservableCollection<object>();
            // Builds the empty-state view for the Lobby tab, the default at this point, so the
            // page has something to bind to before the first fetch ends.
            GetEmptyPoolCell();
            // Cache clearing drops the live channel if the Live tab is open. RestoreCaches,
            // handled by OnResume, reloads and subscribes again.
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.ClearCaches.ToString(), (obj) =>
            {
                if (_currentlySelected == SelectedTab.Live)
                {
                    _pusherClient.UnsubscribeToPoolsLive(_liveUpdatesChannelName);
                }
            });

            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.RestoreCaches.ToString(), OnResume);
            // Lobby pusher messages are routed to LobbyUpdateReceived, which ignores them unless
            // the Lobby tab is selected.
            SafeMessagingCenter.Subscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, DKPoolsMessagingCenterKeys.LobbyMessage.ToString(), LobbyUpdateReceived);
            Dictionary<string, object> parameters = TrackingUtility.CreateOnboardingSlideEventParameters("load_lobby");
            Tracker?.TrackEvent("pools", parameters);
        }
        
        /// <summary>
        /// Removes the three subscriptions tied to this instance. The color-change subscription is
        /// removed in Dispose.
        /// </summary>
        ~LobbyPageViewModel()
        {
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.ClearCaches.ToString());
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.RestoreCaches.ToString());
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, DKPoolsMessagingCenterKeys.LobbyMessage.ToString());
        }
        #endregion
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Clears the caches and reloads without hiding the header. If the Live tab is open, it
        /// subscribes again to the channel name kept from the last live fetch.
        /// </summary>
        internal void OnResume(object sender)
        {
            ResetAllCaches();
            UpdateItemsSource(false);
            if (_currentlySelected == SelectedTab.Live)
            {
                _pusherClient.SubscribeToPoolsLive(_liveUpdatesChannelName);
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }

        public ObservableCollection<object> ItemsSource
        {
            get { return _itemsSource; }
            // Hands ReloadItemsSource to SetProperty as the change callback. GetItemsSourceAsync
            // and LobbyUpdateReceived always assign a new collection here, so each new list
            // rebuilds Pools and the header.
            set { SetProperty(ref _itemsSource, value, nameof(ItemsSource), ReloadItemsSource); }
        }

        public ObservableCollection<PoolSummaryCellViewModel> ItemsSourceSummary
        {
            get { return _itemsSourceSummary; }
            set { SetProperty(ref _itemsSourceSummary, value); }
        }

        public ObservableCollection<PoolSummaryCellViewModel> ItemsSourceLive
        {
            get { return _itemsSourceLive; }
            set { SetProperty(ref _itemsSourceLive, value); }
        }

        public ObservableCollection<PoolSummaryCellViewModel> ItemsSourceRecent
        {
            get { return _itemsSourceRecent; }
            set { SetProperty(ref _itemsSourceRecent, value); }
        }

        /// <summary>
        /// Every assignment starts a fetch, even one that repeats the current tab. Recent aligns
        /// the header items to the end, where its date filter sits, and all other tabs center them.
        /// </summary>
        public SelectedTab CurrentlySelected
        {
            get { return _currentlySelected; }
            set
            {
                SetProperty(ref _currentlySelected, value);
                if (value == SelectedTab.Recent)
                {
                    HeaderItemsAlignment = FlexAlignItems.End;
                }
                else
                {
                    HeaderItemsAlignment = FlexAlignItems.Center;
                }
                UpdateItemsSource(true);
            }
        }

        public ScrollingPromotionsViewModel ScrollingPromotionsViewModel
        {
            get { return _scrollingPromotionsViewModel; }
            set { SetProperty(ref _scrollingPromotionsViewModel, value); }
        }

        /// <summary>
        /// Runs after each new ItemsSource and on a color change. It recomputes the private-pools
        /// row (Lobby tab with the feature on), the onboarding banner (feature on, Lobby tab and
        /// not dismissed; a missing setting counts as not dismissed) and BannerVisible from a
        /// non-empty BannerMessage.
        /// </summary>
        private void ReloadItemsSource()
        {
            PrivatePoolsVisible = _currentlySelected == SelectedTab.Lobby && FeatureManager.IsPrivatePoolsEnabled();
            var dismissed = _appStorage.ContainsSetting(AppStorageSettingKey.PoolsOnboardingBannerDismissed) ? _appStorage.GetSetting<bool>(AppStorageSettingKey.PoolsOnboardingBannerDismissed) : false;
            OnboardingBannerVisible = FeatureManager.IsPoolsOnboardingEnabled() && _currentlySelected == SelectedTab.Lobby && !dismissed;
            BannerVisible = BannerMessage != string.Empty;

            // An empty list rebuilds the empty-state cell for the current tab. Recent still gets
            // its header text because that header always shows its date filter; the other tabs
            // clear the winnings text instead.
            if (_itemsSource.Count == 0)
            {
                GetEmptyPoolCell();

                if (_currentlySelected == SelectedTab.Recent)
                {
                    // OfType drops any entry that is not a cell, so Pools only ever holds
                    // PoolSummaryCellViewModel items.
                    Pools = _itemsSource.OfType<PoolSummaryCellViewModel>().ToList();
                    SetHeaderForTab();
                }
                else
                {
                    ResetHeader();
                    Pools = _itemsSource.OfType<PoolSummaryCellViewModel>().ToList();
                    GetEmptyPoolCell();
                }
            }
            else
            {
                Pools = _itemsSource.OfType<PoolSummaryCellViewModel>().ToList();
                SetHeaderForTab();
            }
        }

        /// <summary>
        /// The match ignores case because the name is lowered first, so "Live" gives "-1001". Any
        /// other name gives the Lobby id, and a null page throws NullReferenceException.
        /// </summary>
        public static string SelectedTabIdStringFromPage(string page)
        {
            var lowerPage = page.ToLower();
            if (lowerPage == "lobby") { return "-1000"; }
            if (lowerPage == "live") { return "-1001"; }
            if (lowerPage == "upcoming") { return "-1002"; }
            if (lowerPage == "recent") { return "-1003"; }
            return "-1000";
        }

        /// <summary>
        /// The reverse of the mapping above. Only a value outside the four members returns null.
        /// </summary>
        public string TabIdFromSelectedTab(SelectedTab selectedTab)
        {
            switch (selectedTab)
            {
                case SelectedTab.Lobby:
                    return "-1000";
                case SelectedTab.Live:
                    return "-1001";
                case SelectedTab.Upcoming:
                    return "-1002";
                case SelectedTab.Recent:
                    return "-1003";
                default:
                    return null;
            }
        }

        #region ONBOARDING

        /// <summary>
        /// Loads the banner icon and builds both onboarding commands. Dismissing sets
        /// OnboardingBannerDismissed at once, hides the banner 400 ms later, then stores the
        /// dismissal so ReloadItemsSource keeps the banner hidden on later loads.
        /// </summary>
        private void OnboardingSetup()
        {
            _onboardingBannerIcon = ImageUtility.ImageFromLocalResource("POOLS.png", ImageDirectory.Misc);

            DismissOnboardingBanner = new Command(() => {
                Device.BeginInvokeOnMainThread(async () => {
                    OnboardingBannerDismissed = true;
                    await Task.Delay(400);
                    OnboardingBannerVisible = false;
                    await _appStorage.SetSetting(AppStorageSettingKey.PoolsOnboardingBannerDismissed, true);
                    Dictionary<string, object> parameters = TrackingUtility.CreateOnboardingSlideEventParameters("open_lobby_banner");
                    Tracker?.TrackEvent("pools", parameters);

                });
            });

            // Opens the onboarding popup. The command given to its view model pops that popup
            // again.
            OnboardingBannerTapped = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var poolsOnboardingViewModel = new PoolsOnboardingViewModel(new Command(() => {
                        _navigationContext.PopPopupAsync();
                    }));

                    await OpenPoolsOnboardingAsync(poolsOnboardingViewModel);

                    Dictionary<string, object> parameters = TrackingUtility.CreateOnboardingSlideEventParameters("open_lobby_banner");
                    Tracker?.TrackEvent("pools", parameters);
                });
            });
        }
        #endregion


        #region Commands

        /// <summary>
        /// Starts a fetch without awaiting it; any exception is passed to DKHandleExceptionDefault.
        /// setLoadingFlag is always true here, so this call arms the overlap guard in
        /// GetItemsSourceAsync.
        /// </summary>
        public void UpdateItemsSource(bool hideHeader = true)
        {
            if (_marqueeFlag) { return; }
            GetItemsSourceAsync(setLoadingFlag: true, hideHeader: hideHeader).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Calls ClearMe on every old cell before the collections are replaced, in both the typed
        /// list and the bound list. Entries that are not cells are skipped by the "as" cast.
        /// </summary>
        private void ResetAllData()
        {
            if (_itemsSourceSummary.AnyAndNotNull()) {
                foreach (var summaryCell in _itemsSourceSummary)
                {
                    summaryCell.ClearMe();
                }
            }

            if (_itemsSource.AnyAndNotNull())
            {
                foreach (var summaryCell in _itemsSource)
                {
                    (summaryCell as PoolSummaryCellViewModel)?.ClearMe();
                }
            }

            // New empty collections are assigned to the fields, not the properties, so the page
            // keeps the old bound list until GetItemsSourceAsync assigns ItemsSource.
            _itemsSourceSummary = new ObservableCollection<PoolSummaryCellViewModel>();
            _itemsSourceRecent = new ObservableCollection<PoolSummaryCellViewModel>();
            _itemsSource = new ObservableCollection<object>();
            _itemsSourceLive = new ObservableCollection<PoolSummaryCellViewModel>();
        }

        /// <summary>
        /// Nulls all four per-tab caches and clears the current Pools list in place; a null Pools
        /// is skipped.
        /// </summary>
        private void ResetAllCaches()
        {
            ResetPoolsCache();
            ResetMyUpcomingEntriesCache();
            ResetMyLiveEntriesCache();
            ResetRecentEntriesCache();
            this.Pools?.Clear();
        }

        /// <summary>
        /// Hides every header part before a tab switch or a refresh, so a banner, winnings or empty
        /// state from the previous tab is not shown while the new data loads.
        /// </summary>
        private void ResetHeaders()
        {
            PrivatePoolsVisible = false;
            BannerVisible = false;
            OnboardingBannerVisible = false;
            ResetHeader();
            EmptyPoolsVisible = false;
            ShouldShowPromoStrap = false;
        }

        #endregion

        #region API Methods

        /// <summary>
        /// Changing the date range reloads with the header kept visible, so the date filter stays
        /// on screen.
        /// </summary>
        private void CreateRecentFilter()
        {
            RecentFilterVm = new RecentFilterViewModel(new Command(() =>
            {
                UpdateItemsSource(false);
            }));
        }

        private void ResetPoolsCache()
        {
            _lobbyInfo = null;
        }

        private void ResetMyUpcomingEntriesCache()
        {
            _upcomingPools = null;
        }

        private void ResetMyLiveEntriesCache()
        {
            _livePools = null;
        }

        private void ResetRecentEntriesCache()
        {
            _recentPools = null;
        }

        /// <summary>
        /// A null response returns an empty list and shows no message. A failed or unset Success
        /// shows an error unless the marquee flag is on.
        /// </summary>
        private async Task<ObservableCollection<PoolSummaryCellViewModel>> GetLobbyData()
        {
            var itemsSource = new ObservableCollection<PoolSummaryCellViewModel>();
            _lobbyInfo = await _lobbyApiClient.GetLobbyInfo();

            if (_lobbyInfo == null)
            {
                return itemsSource;
            }

            if (_lobbyInfo.Success.HasValue &&
                _lobbyInfo.Success.Value)
            {
                // Filters work on a copy, so _lobbyInfo.PoolList stays complete for
                // ParseValidFilters and the filter modal still offers every option.
                var poolListCopy = new List<Pool>(_lobbyInfo.PoolList);

                if (SelectedFilters != null && SelectedFilters.Count > 0)
                {
                    // if there are sport type filters, apply filters
                    if (SelectedSportTypeFilters.Count > 0)
                    {
                        var sportIds = SelectedSportTypeFilters.Select(s => s.OptionId).ToList();
                        // Together with the game-type filter below, this keeps only pools that
                        // pass both. With sports {1, 2} and types {5}, a pool in category 2 of
                        // type 5 stays and a pool in category 3 of type 5 is removed.
                        poolListCopy.RemoveAll(p => !sportIds.Contains(p.EventCategoryId));
                    }

                    // if there are type pool filters, apply those as well
                    if (SelectedPoolTypeFilters.Count > 0)
                    {
                        var poolIds = SelectedPoolTypeFilters.Select(p => p.OptionId).ToList();
                        poolListCopy.RemoveAll(p => !poolIds.Contains(p.GameTypeId));    
                    }
                }

                // always sort by the selected sort
                poolListCopy = SortPools(poolListCopy, (SortBy)SelectedSortByFilter.OptionId);

                foreach (var pool in poolListCopy)
                {
                    itemsSource.Add(new PoolSummaryCellViewModel(_navigationContext, _gamingNetworkEngine, _sportCustomizer, _pickSetRendering, PoolSummaryCellViewModel.PoolState.Lobby, pool, new Command<Pool>(PoolCellTapped)));
                }

                // Shows the first banner aimed at BANNER_SBAPP_PRODUCT_ID. When none matches,
                // EnsureBannerShownIfNeeded gets null and hides the banner.
                var currentBanner = _lobbyInfo.Banners.ToList().FirstOrDefault(banner => banner.DestinationProductIds.Split(',').Contains(BANNER_SBAPP_PRODUCT_ID));
                EnsureBannerShownIfNeeded(currentBanner);
            }
            else
            {
                if (!_marqueeFlag)
                {
                    ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Pool Lobby", "Error retrieving lobby data");
                }
            }

            return itemsSource;
        }

        /// <summary>
        /// A null response returns an empty list with no message. On success it chooses between
        /// entered contests and unentered private pool joins, applies filters and sorting only to
        /// contests, and builds one cell per entry group set in the matching state.
        /// </summary>
        private async Task<ObservableCollection<PoolSummaryCellViewModel>> GetUpcomingEntries()
        {
            var itemsSource = new ObservableCollection<PoolSummaryCellViewModel>();
            var entries = await _entryGroupApiClient.GetMyUpcomingEntries();
            if (entries == null)
            {
                return itemsSource;
            }

            if (entries.Success.HasValue && entries.Success.Value)
            {
                // The first choice follows the current view type. Incomplete uses the unentered
                // joins when the server sent them; otherwise it uses the upcoming entries, or an
                // empty list.
                var entryGroupSets = _currentUpcomingFilterType == UpcomingFilterType.Incomplete && entries.UnenteredPrivatePoolJoins != null ? entries.UnenteredPrivatePoolJoins : entries.UpcomingPoolEntries ?? new List<EntryGroupSet>();
                _upcomingPools = new List<EntryGroupSet>(entryGroupSets);
                // With unentered joins present, the segmented control appears. If there are no
                // entered contests at all, the view is forced to Incomplete and the control is
                // hidden. Example: 2 contests and 1 join under Contests shows the 2 contests with
                // the control; 0 contests and 1 join shows that join.
                if (entries.UnenteredPrivatePoolJoins != null && entries.UnenteredPrivatePoolJoins.Count > 0)
                {
                    UpcomingContestsSegmentedControlVisible = true;
                    if (entries.UpcomingPoolEntries == null || entries.UpcomingPoolEntries.Count == 0)
                    {
                        entryGroupSets = entries.UnenteredPrivatePoolJoins;
                        _currentUpcomingFilterType = UpcomingFilterType.Incomplete;
                        UpcomingContestsSegmentedControlVisible = false;
                        HeaderText = "Incomplete Entries";
                    }
                }
                else
                {
                    // Without unentered joins, the view falls back to Contests, whatever was
                    // selected before.
                    _currentUpcomingFilterType = UpcomingFilterType.Contests;
                    entryGroupSets = entries.UpcomingPoolEntries ?? new List<EntryGroupSet>();
                    UpcomingContestsSegmentedControlVisible = false;
                }

                var poolEntries = new List<EntryGroupSet>(entryGroupSets);

                // Filters and sorting apply only to contests; incomplete joins keep the server
                // order.
                if (_currentUpcomingFilterType == UpcomingFilterType.Contests)
                {
                    if (SelectedFilters.Count > 0)
                    {
                        if (SelectedSportTypeFilters.Count > 0)
                        {
                            var sportIds = SelectedSportTypeFilters.Select(s => s.OptionId).ToList();
                            poolEntries.RemoveAll(p => !sportIds.Contains(p.PoolDetails.EventCategoryId));
                        }

                        // if there are type pool filters, apply those as well
                        if (SelectedPoolTypeFilters.Count > 0)
                        {
                            var poolIds = SelectedPoolTypeFilters.Select(p => p.OptionId).ToList();
                            poolEntries.RemoveAll(p => !poolIds.Contains(p.PoolDetails.GameTypeId));
                        }
                    }

                    poolEntries = SortUpcomingPools(poolEntries, (SortBy)SelectedSortByFilter.OptionId);
                }
                
                double totalAmountInBlasts = 0;
                foreach (var entryGroupSet in poolEntries)
                {
                    totalAmountInBlasts += entryGroupSet.EntryDetails?.TotalEntryCost ?? 0;
                    switch (_currentUpcomingFilterType)
                    {
                        case UpcomingFilterType.Contests:
                            {
                                itemsSource.Add(new PoolSummaryCellViewModel(_navigationContext, _gamingNetworkEngine, _sportCustomizer, _pickSetRendering, PoolSummaryCellViewModel.PoolState.Upcoming, entryGroupSet, null, new Command<Pool>(OpenEntryGroupPage), new Command<Pool>(AddEntryTapped), new Command<Pool>(ShareTapped), new Command<EntryGroupSet>(MakePicksTapped)));
                            }

                            break;

                        // An incomplete cell is built from the pool details. If the user also has
                        // an entered group set for the same pool, matched by PoolKey, its entry
                        // data is attached.
                        case UpcomingFilterType.Incomplete:
                            {
                                var vm = new PoolSummaryCellViewModel(_navigationContext, _gamingNetworkEngine, _sportCustomizer, _pickSetRendering, PoolSummaryCellViewModel.PoolState.Incomplete, entryGroupSet.PoolDetails, null, new Command<Pool>(OpenEntryGroupPage), new Command<Pool>(AddEntryTapped), new Command<Pool>(ShareTapped), new Command<Pool>(MakePicksTapped), new Command<string>(OpenRemoveConfirmationAsync));

                                var entry = entries.UpcomingPoolEntries?.FirstOrDefault(groupSet => groupSet.PoolDetails.PoolKey == entryGroupSet.PoolDetails.PoolKey);
                                if (entry != null)
                                {
                                    vm.SetEntryData(entry.EntryDetails);
                                }

                                itemsSource.Add(vm);
                            }
                            break;
                    }

                }

            }
            else
            {
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "My Entries", "Unable to retrieve your current entries");
            }

            return itemsSource;
        }

        /// <summary>
        /// Fetches live entries, or recent entries for the date range chosen in RecentFilterVm, and
        /// builds one cell per pool result. The cache is filled even when the call fails, so
        /// ParseValidFilters still finds an empty list and not null.
        /// </summary>
        private async Task<ObservableCollection<PoolSummaryCellViewModel>> GetMyEntries(EntryType entryType)
        {
            var itemsSource = new ObservableCollection<PoolSummaryCellViewModel>();
            PoolEntriesResponse entries = null;

            bool isLive = true;
            bool subPusher = false;
            switch (entryType) {
                case EntryType.Live:
                    entries = await _entryGroupApiClient.GetMyLiveEntries();
                    _livePools = new List<PoolResults>(entries?.PoolResults ?? Enumerable.Empty<PoolResults>());
                    subPusher = true;
                    break;
                case EntryType.Recent:
                    if (RecentFilterVm == null)
                    {
                        CreateRecentFilter();
                    }

                    // Item1 and Item2 of the selected range are passed as the two bounds of the
                    // recent entries call.
                    var dates = RecentFilterVm.SelectedDate();
                    entries = await _entryGroupApiClient.GetMyRecentEntries(dates.Item1, dates.Item2);
                    _recentPools = new List<PoolResults>(entries?.PoolResults ?? Enumerable.Empty<PoolResults>());
                    break;
            }

            if (entries == null)
            {
                return itemsSource;
            }

            if (entries.Success.HasValue && entries.Success.Value)
            {
                switch (entryType)
                {
                    case EntryType.Live:
                        _livePools = new List<PoolResults>(entries.PoolResults);
                        break;
                    case EntryType.Recent:
                        _recentPools = new List<PoolResults>(entries.PoolResults);
                        break;
                }

                // Only a live fetch subscribes, and only when the server returned a channel name.
                // That name is kept for the later unsubscribe calls.
                if (subPusher && entries.LiveUpdatesChannelName != null)
                {
                    _liveUpdatesChannelName = entries.LiveUpdatesChannelName;
                    _pusherClient.SubscribeToPoolsLive(_liveUpdatesChannelName);
                    SubscribeToPoolLive(UserPoolsUpdates);
                }

                double totalAmountRisked = 0;
                double totalAmountWon = 0;
                if (entries.PoolResults != null)
                {
                    var poolResultsList = new List<PoolResults>(entries.PoolResults);
                    foreach (var poolResults in poolResultsList)
                    {
                        // Sums the current user's winnings over every result. Example: results
                        // winning 10 and 0 give 10, which SetWinnings shows in the money color.
                        totalAmountRisked += poolResults.EntryResultsForCurrentUser.TotalEntryCost;
                        totalAmountWon += poolResults.EntryResultsForCurrentUser.Winnings;

                        var viewModel = new PoolSummaryCellViewModel(
                            _navigationContext, 
                            _gamingNetworkEngine, 
                            _sportCustomizer,
                            _pickSetRendering,
                            entryType == EntryType.Live ? PoolSummaryCellViewModel.PoolState.Live : PoolSummaryCellViewModel.PoolState.Recent, 
                            poolResults.PoolDetails, 
                            poolResults, 
                            isLive,
                            new Command<PoolResults>(LivePoolCellTapped), 
                            new Command<PoolResults>(OpenStandingsPage),
                            showViewStandings: true);

                        itemsSource.Add(viewModel);
                    }
                }

                // An empty Live list returns before the winnings are touched, so they keep
                // whatever ResetHeader set. An empty Recent list goes on and shows "--".
                if (itemsSource.Count <= 0 && entryType != EntryType.Recent)
                {
                    return itemsSource;
                }

                SetWinnings(totalAmountWon, entryType == EntryType.Recent && itemsSource.Count == 0);
                WinningsLabel = entryType == EntryType.Live ? "Winning:" : "Won:";
            }
            else
            {
                ErrorMessageUtility.ShowErrorMessage(_navigationContext, "My Entries", "Unable to retrieve your current entries");
            }

            return itemsSource;
        }

        /// <summary>
        /// A banner stays hidden when the stored dismissal, "BannerId:BannerMessage", equals its
        /// own identifier ignoring case. Storing "7:Down tonight" hides banner 7 with that text,
        /// but a new id or new text shows it again.
        /// </summary>
        private void EnsureBannerShownIfNeeded(Banner currentBanner)
        {
            if (currentBanner != null)
            {
                if (_appStorage.ContainsSetting(AppStorageSettingKey.PoolsBannerDismissed))
                {
                    var identifier = $"{currentBanner.BannerId}:{currentBanner.BannerMessage}";
                    if (_appStorage.GetSetting<string>(AppStorageSettingKey.PoolsBannerDismissed).Equals(identifier, StringComparison.OrdinalIgnoreCase))
                    {
                        BannerVisible = false;
                        BannerMessage = string.Empty;
                        return;
                    }
                }

                switch ((BannerMode)(int)currentBanner.Mode)
                {
                    case BannerMode.Info:
                        BannerColor = ArenaColors.Get(ColorName.Blue, 400);
                        break;
                    case BannerMode.Warning:
                        BannerColor = ArenaColors.Get(ColorName.Warning, 400);
                        break;
                    case BannerMode.Error:
                        BannerColor = ArenaColors.Get(ColorName.Red, 400);
                        break;
                }
                BannerMessage = currentBanner.BannerMessage;
                // Info banners show no icon; Warning, Error and any other mode get the alert icon.
                BannerIconSource = (int)currentBanner.Mode == (int)BannerMode.Info ? null : ImageUtility.ImageFromLocalResource("Alert.png", ImageDirectory.Misc);
                BannerIconVisible = (int)currentBanner.Mode != (int)BannerMode.Info;
                BannerVisible = true;

                // The command is rebuilt for each banner it captures. It stores that banner's
                // identifier first, so the banner stays dismissed across loads, then sets
                // BannerDismissed and hides the banner 400 ms later.
                DismissBanner = new Command(() =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await _appStorage.SetSetting(AppStorageSettingKey.PoolsBannerDismissed, $"{currentBanner.BannerId}:{currentBanner.BannerMessage}");

                        BannerDismissed = true;
                        await Task.Delay(400);
                        BannerVisible = false;
                        BannerMessage = string.Empty;
                    });
                });
            }
            else
            {
                BannerVisible = false;
                BannerMessage = string.Empty;
            }
        }

        /// <summary>
        /// Click handler for the strapline promotion. Item1 is the event name and Item2 its
        /// parameters. Any exception from the tracker is swallowed, so a tracking failure cannot
        /// break the tap.
        /// </summary>
        private void TrackClick(object sender, (string, Dictionary<string, object>) props)
        {
            try
            {
                base.Tracker.TrackEvent(props.Item1, props.Item2);
            }
            catch {
            }
        }

        /// <summary>
        /// Maps the current tab to its strapline zone. A value outside the four tabs falls back to
        /// the Lobby zone.
        /// </summary>
        private StraplineZoneEnum GetStraplineType()
        {
            switch (CurrentlySelected)
            {
                case SelectedTab.Lobby:
                    return StraplineZoneEnum.NativePoolsLobbyScreenZone;
                case SelectedTab.Upcoming:
                    return StraplineZoneEnum.NativePoolsUpcomingScreenZone;
                case SelectedTab.Live:
                    return StraplineZoneEnum.NativePoolsLiveScreenZone;
                case SelectedTab.Recent:
                    return StraplineZoneEnum.NativePoolsRecentScreenZone;
            }

            return StraplineZoneEnum.NativePoolsLobbyScreenZone;
        }

        /// <summary>
        /// Shows the first strapline for the tab's zone and sets Rank to 0 on that returned
        /// promotion. Each call builds a new PromotionViewModel and attaches TrackClick to it.
        /// </summary>
        private void SetStraplinePromotion()
        {
            ShouldShowPromoStrap = false;
            var promos = _promotionsStateRepo.GetStraplinesForZone(GetStraplineType());
            if (promos.Count > 0)
            {
                ShouldShowPromoStrap = true;
                promos.First().Rank = 0;
                StrapPromotionViewModel = new PromotionViewModel(promos.First(), _navigationContext, false, "Strapline", "sportsbook", true);
                StrapPromotionViewModel.TrackClick += TrackClick;
            }
            else
            {
                ShouldShowPromoStrap = false;
            }
        }

        /// <summary>
        /// Builds the empty-state text in three parts with only the middle one in bold. Live gives
        /// "You currently have no Live entries"; Recent gives "You currently have no Recent entries
        /// for the selected date range"; Lobby gives "There are currently no Pools available".
        /// </summary>
        private void GetEmptyPoolCell()
        {
            var showLobbyText = CurrentlySelected == SelectedTab.Lobby;
            var firstHeadlineString = showLobbyText ? "There are currently no" : "You currently have no";
            var boldString = "";
            var lastHeadlineString = showLobbyText ? "available" : "entries";
            if (CurrentlySelected == SelectedTab.Recent)
            {
                lastHeadlineString += " for the selected date range";
            }
            var subheaderText = "";
            bool showButton = false;
            bool helper = true;

            switch (CurrentlySelected)
            {
                case SelectedTab.Lobby:
                    boldString = " Pools ";
                    subheaderText = "Check back later to play more pools";
                    helper = false;
                    break;
                case SelectedTab.Live:
                    boldString = " Live ";
                    showButton = true;
                    break;
                case SelectedTab.Upcoming:
                    boldString = " Upcoming ";
                    showButton = true;
                    break;
                case SelectedTab.Recent:
                    boldString = " Recent ";
                    subheaderText = "Once a pool is finished it will show up here!";
                    break;
            }

            var active = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            var headlineStringList = new List<FormattedStringAttributes>();
            headlineStringList.Add(new FormattedStringAttributes(firstHeadlineString, FontAttributes.None, active, 24));
            headlineStringList.Add(new FormattedStringAttributes(boldString, FontAttributes.Bold, active, 24));
            headlineStringList.Add(new FormattedStringAttributes(lastHeadlineString, FontAttributes.None, active, 24));

            var subheaderStringList = new List<FormattedStringAttributes>();

            // Live and Upcoming point to the Lobby with a highlighted word and show the join
            // button. Lobby and Recent show plain text and no button.
            if (CurrentlySelected == SelectedTab.Live || CurrentlySelected == SelectedTab.Upcoming)
            {
                subheaderStringList.Add(new FormattedStringAttributes("Go to the", FontAttributes.None, active, 14));
                subheaderStringList.Add(new FormattedStringAttributes(" Lobby ", FontAttributes.Bold, (Color)Application.Current.Resources["FB_MONEY_TEXT"], 14));
                subheaderStringList.Add(new FormattedStringAttributes("to join a pool!", FontAttributes.None, active, 14));
            }
            else
            {
                subheaderStringList.Add(new FormattedStringAttributes(subheaderText, FontAttributes.None, active, 14));
            }

            var join = new Command(LobbyNavigationViewModel.SelectLobbyTab);
            // The join command is always passed as the last argument, while the button command is
            // set only when showButton is true. Lobby alone turns the helper flag off.
            EmptyPoolViewModel = new EmptyPoolViewModel(FormattedStringFormatter.FormatStringsWithAttributes(headlineStringList), FormattedStringFormatter.FormatStringsWithAttributes(subheaderStringList), "Join A Pool", helper, showButton ? join : null, join);
        }

        /// <summary>
        /// Returns at once while another fetch holds IsLoading. With setLoadingFlag false, this
        /// call does not raise IsLoading, so it neither shows the loading state nor blocks a
        /// request made while it runs.
        /// </summary>
        public async Task GetItemsSourceAsync(bool setLoadingFlag, bool hideHeader = true)
        {
            if (_isLoading)
            {
                return;
            }
            if (!IsRefreshing)
            {
                if (setLoadingFlag)
                {
                    IsLoading = true;
                }
            }
            if (setLoadingFlag)
            {
                IsLoading = true;
            }
            try
            {
                // The caches and collections are cleared before the first await, so the page never
                // mixes cells from the previous tab with the new ones.
                ResetAllCaches();
                ResetAllData();

                HeaderVisible = !hideHeader;

                // Each branch assigns the typed collection first and then ItemsSource, whose
                // callback reads _itemsSource to build Pools. The typed list must be in place
                // before the pusher handlers look for cells in it.
                switch (CurrentlySelected)
                {
                    case SelectedTab.Lobby:
                        ItemsSourceSummary = await GetLobbyData();
                        ItemsSource = new ObservableCollection<object>(ItemsSourceSummary);
                        break;
                    case SelectedTab.Live:
                        ItemsSourceLive = await GetMyEntries(EntryType.Live);
                        ItemsSource = new ObservableCollection<object>(ItemsSourceLive);
                        break;
                    case SelectedTab.Recent:
                        ItemsSourceRecent = await GetMyEntries(EntryType.Recent);
                        ItemsSource = new ObservableCollection<object>(ItemsSourceRecent);
                        break;
                    case SelectedTab.Upcoming:
                        ItemsSourceSummary = await GetUpcomingEntries();
                        ItemsSource = new ObservableCollection<object>(ItemsSourceSummary);
                        break;
                }
            }
            finally
            {
                IsLoading = false;
                SetHeaderVisibility();
                SetStraplinePromotion();
            }
        }

        #endregion
        #endregion
        #region TABS

        public LobbyNavigationViewModel LobbyNavigationViewModel => _lobbyNavigationViewModel;

        /// <summary>
        /// Only the Live tab holds a channel, so any other tab returns without unsubscribing.
        /// </summary>
        private void UnsubToPusher()
        {
            switch (_currentlySelected)
            {
                case SelectedTab.Live:
                    _pusherClient.UnsubscribeToPoolsLive(_liveUpdatesChannelName);
                    UnsubscribeToPoolLive();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Lobby unsubscribes only after its first selection and only when a channel name exists.
        /// Upcoming and Recent always unsubscribe. Live does nothing here, because GetMyEntries
        /// subscribes after its fetch returns.
        /// </summary>
        private void SubUnsubToPusher(SelectedTab selected)
        {
            switch (selected)
            {
                case SelectedTab.Lobby:
                    if (_subbedToLobby)
                    {
                        if (_liveUpdatesChannelName != "")
                        {
                            _pusherClient.UnsubscribeToPoolsLive(_liveUpdatesChannelName);
                            UnsubscribeToPoolLive();
                        }
                    }
                    _subbedToLobby = true;
                    break;
                case SelectedTab.Upcoming:
                    _pusherClient.UnsubscribeToPoolsLive(_liveUpdatesChannelName);
                    UnsubscribeToPoolLive();
                    break;
                case SelectedTab.Recent:
                    _pusherClient.UnsubscribeToPoolsLive(_liveUpdatesChannelName);
                    UnsubscribeToPoolLive();
                    break;
                case SelectedTab.Live:
                    break;
            }
        }

        /// <summary>
        /// Setting CurrentlySelected starts the fetch first. The fetch picks its entry type from
        /// the tab itself, so setting _currentEntryType afterwards only affects later cell taps.
        /// </summary>
        private void GoLiveTab()
        {
            _gatedActionUtility.PerformGatedAction(() => {
                CurrentlySelected = SelectedTab.Live;
                UpcomingContestsSegmentedControlVisible = false;
                _currentEntryType = EntryType.Live;
            }, "PoolsOpenLive");
        }

        /// <summary>
        /// The CurrentlySelected assignment starts the fetch and raises IsLoading before its first
        /// await, so the fetches asked for by the two filter setters return at once. The running
        /// fetch still uses the restored Upcoming filters, because it reads them only after
        /// awaiting the entries call.
        /// </summary>
        private void GoUpcomingTab()
        {
            _gatedActionUtility.PerformGatedAction(() => {
                CurrentlySelected = SelectedTab.Upcoming;
                SelectedSortByFilter = UpcomingFilter.SortByFilter;
                SelectedFilters = UpcomingFilter.SportPoolTypeFilters;
            }, "PoolsOpenUpcoming");
        }

        private void GoRecentTab()
        {
            _gatedActionUtility.PerformGatedAction(() => {
                CurrentlySelected = SelectedTab.Recent;
                UpcomingContestsSegmentedControlVisible = false;
                _currentEntryType = EntryType.Recent;
            }, "PoolsOpenRecent");
        }

        /// <summary>
        /// Fills the header title for the tab; an empty-list result skips this and leaves the
        /// previous title.
        /// </summary>
        private void SetHeaderForTab()
        {
            switch (CurrentlySelected)
            {
                case SelectedTab.Lobby:
                    HeaderText = "All Pools";
                    return;

                case SelectedTab.Live:
                    HeaderText = "Live Contests";
                    return;

                case SelectedTab.Upcoming:
                    HeaderText = "Upcoming Contests";
                    return;

                case SelectedTab.Recent:
                    HeaderText = "Recent Contests";
                    return;
            }
        }

        /// <summary>
        /// Raised with null event data on every tab selection, before the new tab loads.
        /// </summary>
        public EventHandler ShouldScrollToTop;
        /// <summary>
        /// Clears the header and Pools first, so the old tab's content disappears before the new
        /// fetch starts. Only the Lobby branch is not gated; it logs "PoolsLobby" and restores the
        /// Lobby filters in the same way GoUpcomingTab restores the Upcoming ones.
        /// </summary>
        private void NavigationTabSelected(string selected)
        {
            ResetHeaders();
            Pools = null;
            ShouldScrollToTop?.Invoke(this, null);

            switch (selected)
            {
                case "-1000":
                    CurrentlySelected = SelectedTab.Lobby;
                    UpcomingContestsSegmentedControlVisible = false;
                    PoolsBrazeUtility.LogBrazeEvent("PoolsLobby");
                    SelectedSortByFilter = LobbyFilter.SortByFilter;
                    SelectedFilters = LobbyFilter.SportPoolTypeFilters;
                    break;
                case "-1001":
                   GoLiveTab();
                   break;
                case "-1002":
                    GoUpcomingTab();
                    break;
                case "-1003":
                   GoRecentTab();
                   break;
                default:
                    CurrentlySelected = SelectedTab.Lobby;
                    break;
            }
            // This reads CurrentlySelected right after the branch above; if a gated action has not
            // run yet, it still holds the previous tab.
            SubUnsubToPusher(CurrentlySelected);
        }

        /// <summary>
        /// A new command is built on every read. UpdateItemsSource does not await the fetch, so
        /// IsRefreshing is false again before loading finishes; GetItemsSourceAsync reads it only
        /// synchronously at the start.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new Command(() =>
                {
                    IsRefreshing = true;
                    ResetHeaders();
                    Pools = null;
                    UpdateItemsSource(true);
                    IsRefreshing = false;
                });
            }
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }


        public bool IsPullToRefreshEnabled
        {
            get
            {
                return _isPullToRefreshEnabled;
            }
            set
            {
                // Only a changed value reaches SetProperty.
                if (value != _isPullToRefreshEnabled)
                {
                    SetProperty(ref _isPullToRefreshEnabled, value);
                }
            }
        }

        #region UPCOMING FILTER

        private Command<UpcomingFilterType> _upcomingContestsCommand;
        /// <summary>
        /// GetUpcomingEntries may overwrite this to match the data the server returned, for example
        /// forcing Incomplete when there are no entered contests.
        /// </summary>
        private UpcomingFilterType _currentUpcomingFilterType;

        #region PROPERTIES

        private EmptyPoolViewModel _emptyPoolViewModel;
        public EmptyPoolViewModel EmptyPoolViewModel
        {
            get
            {
                return _emptyPoolViewModel;
            }
            set
            {
                SetProperty(ref _emptyPoolViewModel, value);
            }
        }

        public LobbySelectorViewModel LobbySelectorViewModel { get; set; }

        private bool _privatePoolsVisible;
        public bool PrivatePoolsVisible
        {
            get { return _privatePoolsVisible; }
            set
            {
                SetProperty(ref _privatePoolsVisible, value);
            }
        }

        private bool _headerVisible;
        public bool HeaderVisible
        {
            get { return _headerVisible; }
            set
            {
                SetProperty(ref _headerVisible, value);
            }
        }

        private bool _filterButtonVisible;
        public bool FilterButtonVisible
        {
            get { return _filterButtonVisible; }
            set
            {
                SetProperty(ref _filterButtonVisible, value);
            }
        }

        private string _filterButtonText;
        public string FilterButtonText
        {
            get { return _filterButtonText; }
            set
            {
                SetProperty(ref _filterButtonText, value);
            }
        }

        private Command _filterTapped;
        public Command FilterTapped
        {
            get { return _filterTapped; }
            set
            {
                SetProperty(ref _filterTapped, value);
            }
        }

        private bool _emptyPoolsVisible;
        public bool EmptyPoolsVisible
        {
            get { return _emptyPoolsVisible; }
            set
            {
                SetProperty(ref _emptyPoolsVisible, value);
            }
        }

        private bool _upcomingContestsSegmentedControlVisible;
        public bool UpcomingContestsSegmentedControlVisible
        {
            get { return _upcomingContestsSegmentedControlVisible; }
            set
            {
                SetProperty(ref _upcomingContestsSegmentedControlVisible, value);
            }
        }

        private string[] _segmentedControls;
        public string[] SegmentedControls
        {
            get
            {
                return _segmentedControls;
            }
            set
            {
                SetProperty(ref _segmentedControls, value);
            }
        }

        private int _selectedPosition;
        /// <summary>
        /// Positions below zero, positions past the end and a null SegmentedControls are ignored.
        /// Position 1 maps to "Incomplete" and reloads with the header shown.
        /// </summary>
        public int SelectedPosition
        {
            get
            {
                return _selectedPosition;
            }
            set
            {
                SetProperty(ref _selectedPosition, value, nameof(SelectedPosition), () =>
                {
                    if (SelectedPosition < 0 || !(SelectedPosition < SegmentedControls?.Length))
                    {
                        return;
                    }

                    _currentUpcomingFilterType = SegmentedControls[SelectedPosition] == "Contests" ? UpcomingFilterType.Contests : UpcomingFilterType.Incomplete;
                    UpdateItemsSource(false);
                });
            }
        }

        private string _headerText;
        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                SetProperty(ref _headerText, value);
            }
        }

        private string _winningsLabel;
        public string WinningsLabel
        {
            get
            {
                return _winningsLabel;
            }
            set
            {
                SetProperty(ref _winningsLabel, value);
            }
        }

        private string _winningsText;
        public string WinningsText
        {
            get
            {
                return _winningsText;
            }
            set
            {
                SetProperty(ref _winningsText, value);
            }
        }

        private Color _winningsColor;
        public Color WinningsColor
        {
            get
            {
                return _winningsColor;
            }
            set
            {
                SetProperty(ref _winningsColor, value);
            }
        }

        private bool _onboardingBannerVisible;

        public bool OnboardingBannerVisible
        {
            get { return _onboardingBannerVisible; }
            set
            {
                SetProperty(ref _onboardingBannerVisible, value);
            }
        }

        private bool _onboardingBannerDismissed;

        public bool OnboardingBannerDismissed
        {
            get { return _onboardingBannerDismissed; }
            set
            {
                SetProperty(ref _onboardingBannerDismissed, value);
            }
        }

        private ImageSource _onboardingBannerIcon;

        public ImageSource OnboardingBannerIcon
        {
            get { return _onboardingBannerIcon; }
            private set
            {
                SetProperty(ref _onboardingBannerIcon, value);
            }
        }

        public Command DismissOnboardingBanner { get; set; }
        public ICommand OnboardingBannerTapped { get; set; }

        private bool _bannerVisible;

        public bool BannerVisible
        {
            get { return _bannerVisible; }
            set
            {
                SetProperty(ref _bannerVisible, value);
            }
        }

        private bool _bannerIconVisible;

        public bool BannerIconVisible
        {
            get { return _bannerIconVisible; }
            set
            {
                SetProperty(ref _bannerIconVisible, value);
            }
        }

        private bool _bannerDismissed;

        public bool BannerDismissed
        {
            get { return _bannerDismissed; }
            set
            {
                SetProperty(ref _bannerDismissed, value);
            }
        }

        private Command _dismissBanner;

        public Command DismissBanner
        {
            get { return _dismissBanner; }
            set
            {
                SetProperty(ref _dismissBanner, value);
            }
        }

        private Color _bannerColor;

        public Color BannerColor
        {
            get { return _bannerColor; }
            set
            {
                SetProperty(ref _bannerColor, value);
            }
        }

        private ImageSource _bannerIconSource;

        public ImageSource BannerIconSource
        {
            get { return _bannerIconSource; }
            set
            {
                SetProperty(ref _bannerIconSource, value);
            }
        }

        /// <summary>
        /// ReloadItemsSource sets BannerVisible to whether this text is non-empty, so clearing it
        /// hides the banner on the next reload.
        /// </summary>
        public string BannerMessage
        {
            get
            {
                return _bannerMessage;
            }
            set
            {
                SetProperty(ref _bannerMessage, value);
            }
        }

        private List<PoolSummaryCellViewModel> _pools;
        /// <summary>
        /// Rebuilt from ItemsSource on every reload and set to null during a tab switch or a
        /// refresh.
        /// </summary>
        public List<PoolSummaryCellViewModel> Pools
        {
            get { return _pools; }
            set
            {
                SetProperty(ref _pools, value);
            }
        }

        private Xamarin.Forms.FlexAlignItems _headerItemsAlignment;
        public Xamarin.Forms.FlexAlignItems HeaderItemsAlignment
        {
            get { return _headerItemsAlignment; }
            set
            {
                SetProperty(ref _headerItemsAlignment, value);
            }
        }

        /// <summary>
        /// Created in the constructor and again by GetMyEntries if it is null. SetHeaderVisibility
        /// reads it for every tab.
        /// </summary>
        public RecentFilterViewModel RecentFilterVm { get; set; }

        private PromotionViewModel _strapPromotionViewModel;
        public PromotionViewModel StrapPromotionViewModel
        {
            get
            {
                return _strapPromotionViewModel;
            }
            set
            {
                SetProperty(ref _strapPromotionViewModel, value);
            }
        }

        private bool _shouldShowPromoStrap;
        public bool ShouldShowPromoStrap
        {
            get
            {
                return _shouldShowPromoStrap;
            }
            set
            {
                SetProperty(ref _shouldShowPromoStrap, value);
            }
        }

        #endregion
        #endregion
        #endregion

        #region AUTHENTICATION

        /// <summary>
        /// Opens the picks page inside the "PoolsOpenPicksPageFlow" gate. The page goes back one
        /// level when done, and onSuccess, which may be null, is handed to its view model.
        /// </summary>
        public void OpenPicksPage(Pool pool, Command onSuccess = null)
        {
            _gatedActionUtility.PerformGatedAction(async () =>
            {
                PicksPage picksPage = new PicksPage
                {
                    BindingContext = new PicksPageViewModel(_navigationContext, _gamingNetworkEngine, _appStorage, _sportCustomizer, _pickSetRendering, pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, onSuccess)
                };

                await _navigationContext.PushInnerAsync(picksPage);
            },
            "PoolsOpenPicksPageFlow");
        }

        /// <summary>
        /// Edits an existing entry group, named by its key, instead of creating a new entry.
        /// </summary>
        private void OpenEditPicksPage(Pool pool, string entryGroupKey)
        {
            _gatedActionUtility.PerformGatedAction(async () =>
            {
                PicksPage picksPage = new PicksPage
                {
                    BindingContext = new EditPicksPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, entryGroupKey, pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, null)
                };

                await _navigationContext.PushInnerAsync(picksPage);
            },
            "PoolsEditPicksFlow");
        }

        /// <summary>
        /// Opens the list of the user's entry groups for one pool.
        /// </summary>
        public void OpenEntryGroupPage(Pool pool)
        {
            _gatedActionUtility.PerformGatedAction(async () =>
            {

                PoolEntryGroupsPage page = new PoolEntryGroupsPage
                {
                    BindingContext = new PoolEntryGroupsPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, _gamingNetworkEngine, pool, false)
                };
                await _navigationContext.PushInnerAsync(page);
            },
            "PoolsEntryGroupPageFlow");
        }

        private void OpenPickDistributionPage(PoolResults poolResults)
        {
        }

        /// <summary>
        /// The standings page opens in live mode only when the last entered tab was Live.
        /// </summary>
        private void OpenStandingsPage(PoolResults poolResults)
        {
            _gatedActionUtility.PerformGatedAction(async () =>
            {
                Pool poolDetails = poolResults.PoolDetails;
                StandingsPage page = new StandingsPage
                {
                    BindingContext = new StandingsPageViewModel(_navigationContext, _gamingNetworkEngine, _userProfileModule, _entryGroupApiClient, _sportCustomizer, _pickSetRendering, _appStorage, poolDetails.PoolKey, poolDetails.PickSetTypeId, poolResults, _currentEntryType == EntryType.Live, "", _networkMonitor)
                };

                await _navigationContext.PushInnerAsync(page);
            },
            "PoolsStandingsPage");
        }

        #endregion

        #region Cell Actions
        /// <summary>
        /// Returning home from the live entry page reloads this list. The push is not awaited, and
        /// any error from it is passed to DKHandleExceptionDefault.
        /// </summary>
        public void LivePoolCellTapped(PoolResults poolResults)
        {
            _gatedActionUtility.PerformGatedAction(() => {
                bool liveEntryType = false;
                if (_currentEntryType == EntryType.Live)
                {
                    liveEntryType = true;
                }
                Command goHome = new Command(() => {
                    UpdateItemsSource(true);
                });
                LiveEntryPage liveEntryPage = new LiveEntryPage
                {
                    BindingContext = new LiveEntryViewModel(_navigationContext, _gamingNetworkEngine, _pusherClient, _appStorage, _entryGroupApiClient, _userProfileModule, _sportCustomizer, _pickSetRendering, poolResults.PoolDetails, poolResults, liveEntryType, _networkMonitor, goHome)
                };
                _navigationContext.PushInnerAsync(liveEntryPage).DKHandleExceptionDefault();
            },
            "PoolsEntryPage");
        }

        /// <summary>
        /// On the Upcoming tab a reservation entry leads to edit or list pages only once the pool
        /// has left reservations mode; while it is still in that mode nothing opens. Example: two
        /// entries in a pool that left reservations mode open the entry group list, and one entry
        /// opens its picks for editing. Any other tab opens a new picks page.
        /// </summary>
        public void PoolCellTapped(EntryGroupSet entryGroupSet)
        {
            var hasReservationEntry = entryGroupSet.EntryDetails.EntryGroups.Any(eg => eg.IsReservation);
            var pool = entryGroupSet.PoolDetails;
            if (CurrentlySelected == SelectedTab.Upcoming)
            {
                if (hasReservationEntry)
                {
                    if (!pool.ReservationsMode)
                    {
                        if (_upcomingPools != null && _upcomingPools.Any(entryGroup => entryGroup.PoolDetails.PoolKey == pool.PoolKey && entryGroup.EntryDetails.TotalNumberOfEntries > 1))
                        {
                            this.OpenEntryGroupPage(pool);
                        }
                        else
                        {
                            var entryGroup = entryGroupSet.EntryDetails.EntryGroups.FirstOrDefault();
                            if (entryGroup != null)
                            {
                                this.OpenEditPicksPage(pool, entryGroup.PoolEntryGroupKey);
                            }
                        }
                    }
                }
                else
                {
                    this.OpenEntryGroupPage(pool);
                }
            }
            else
            {
                this.OpenPicksPage(pool);
            }


        }

        /// <summary>
        /// Lobby cell tap. A successful entry reloads the list so the new entry appears.
        /// </summary>
        public void PoolCellTapped(Pool pool)
        {
            Command success = new Command(() => {
                UpdateItemsSource(true);
            });
            this.OpenPicksPage(pool, success);
        }

        /// <summary>
        /// Passes no success command, so this path does not reload the list.
        /// </summary>
        public void AddEntryTapped(Pool pool)
        {
            this.OpenPicksPage(pool);
        }

        /// <summary>
        /// This upcoming specific tap handler will open the pick screens.
        /// </summary>
        public void MakePicksTapped(EntryGroupSet entryGroupSet)
        {
            // Which page opens depends on the current tab and the reservation checks in
            // PoolCellTapped.
            PoolCellTapped(entryGroupSet);
        }

        /// <summary>
        /// This incomplete specific tap handler will open the pick screens.
        /// </summary>
        public void MakePicksTapped(Pool pool)
        {
            // Only the Incomplete view reloads after success, so the finished join leaves that
            // list.
            Command success = _currentUpcomingFilterType == UpcomingFilterType.Incomplete ? new Command(() => {
                UpdateItemsSource(true);
            }) : null;
            this.OpenPicksPage(pool, success);
        }

        public void ShareTapped(Pool pool)
        {
            var share = DependencyService.Get<IShare>();
            // The message is built from the sportsbook base address with the pool's name, key and
            // entry fee.
            share.Share("Come and join my Pool", ShareMessageFormatter.Format(_gamingNetworkEngine.SportsbookBase.BaseUri.ToString(), pool.Name, pool.PoolKey, pool.EntryFee));
        }

        /// <summary>
        /// The confirm action raises IsLoading and runs the withdrawal on the main thread. The
        /// cancel action only closes the popup.
        /// </summary>
        public async void OpenRemoveConfirmationAsync(string poolKey)
        {
            var model = new RemovePoolModalViewModel(() =>
            {
                IsLoading = true;
                Device.BeginInvokeOnMainThread(async () => {
                    ActionResponse withdrawResponse = await _lobbyApiClient.UnJoinPrivatePool(poolKey);
                    if (withdrawResponse != null && withdrawResponse.Success == true)
                    {
                        // IsLoading is cleared before the reload; otherwise GetItemsSourceAsync
                        // would see the flag and drop the request.
                        IsLoading = false;
                        UpdateItemsSource(true);
                    }
                    else
                    {
                        IsLoading = false;
                        // The default text comes from the response's ErrorStatus, which is null
                        // when there was no response.
                        ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Remove Private Pool", ErrorMessageUtility.GetDefaultMessage(withdrawResponse?.ErrorStatus), new Command(() => { }));
                    }

                    // Runs after either outcome, so the confirmation popup always closes.
                    await _navigationContext.PopPopupAsync();
                });
            }, () => { _navigationContext.PopPopupAsync(); });


            var popup = new RemovePoolModal { BindingContext = model };
            await _navigationContext.PushPopupAsync(popup);
        }
        #endregion


        /// <summary>
        /// For each update it patches the first live cell with the same PoolKey. Updates for pools
        /// not in the list are ignored.
        /// </summary>
        private void UserPoolsUpdates(object sender, UserPoolUpdatePusherMessage pusherMessage)
        {
            Console.WriteLine("User Pools Updated");
            foreach (var userPoolUpdate in pusherMessage.Pools)
            {
                var matchingPoolSummaryCellViewModel = ItemsSourceLive.Where((viewModel) => viewModel.Pool.PoolKey == userPoolUpdate.PoolKey).ToList();
                if (matchingPoolSummaryCellViewModel.Count > 0)
                {
                    var poolSummaryCellViewModel = matchingPoolSummaryCellViewModel[0];
                    poolSummaryCellViewModel.HasScoringNotYetStarted = userPoolUpdate.HasScoringNotYetStarted;
                    poolSummaryCellViewModel.NonPayoutThresholdPercentile = userPoolUpdate.NonPayoutThresholdPercentile;
                    poolSummaryCellViewModel.UpdateLivePoolData(userPoolUpdate.EntryGroupUpdates);
                }
            }
        }

        /// <summary>
        /// Only removes cells, and only while the Lobby tab is open. With cells A, B and C and
        /// messages "A closed", "D closed" and "B open", only A is removed. New pools in a message
        /// are never added here.
        /// </summary>
        private void LobbyUpdateReceived(object sender, List<LobbyPusherMessage> lobbyPusherMessages)
        {
            if (_currentlySelected != SelectedTab.Lobby)
            {
                return;
            }

            var changedMessages = new List<LobbyPusherMessage>();
            foreach (LobbyPusherMessage lobbyPusherMessage in lobbyPusherMessages)
            {
                var oldPool = ItemsSourceSummary.Where((viewModel) => viewModel.Pool.PoolKey == lobbyPusherMessage.PoolKey).ToList();
                if (oldPool.Count > 0 && !lobbyPusherMessage.OpenForEntry)
                {
                    changedMessages.Add(lobbyPusherMessage);
                }
            }

            if (changedMessages.Count > 0)
            {
                var newSummaries = ItemsSourceSummary.ToList();
                foreach (LobbyPusherMessage lobbyPusherMessage in changedMessages)
                {
                    newSummaries.RemoveAll((viewModel) => viewModel.Pool.PoolKey == lobbyPusherMessage.PoolKey);
                }
                
                // New collections are assigned so that the ItemsSource callback runs and Pools is
                // rebuilt from the remaining cells.
                ItemsSourceSummary = new ObservableCollection<PoolSummaryCellViewModel>(newSummaries);
                ItemsSource = new ObservableCollection<object>(ItemsSourceSummary);
            }
        }

        #region SORTING AND FILTERING

        /// <summary>
        /// The list always starts with the eight sort options, so the modal opens even when the
        /// tab's cache is empty. The tracking label is "upcoming" on the Upcoming tab and "lobby"
        /// on any other tab.
        /// </summary>
        private async void OpenPoolsFilterOptionsModalAsync()
        {
            List<PoolFilterOption> filterOptions = GetSortByFilters().Concat(ParseValidFilters()).ToList();
            if (filterOptions.Count > 0)
            {
                PoolsFilterOptionsViewModel = new PoolsFilterOptionsViewModel(_sportCustomizer, new Command(ClosePoolsFilterOptionsModal), filterOptions);
                PoolsFilterOptionsModal pssModal = new PoolsFilterOptionsModal
                {
                    BindingContext = PoolsFilterOptionsViewModel
                };

                await _navigationContext.PushModalAsync(pssModal);
                var parameters = TrackingUtility.CreateTrackParameters("load", CurrentlySelected == SelectedTab.Upcoming ? "upcoming" : "lobby", "pools_filter");
                Tracker?.TrackEvent("pools", parameters);
            }
        }

        /// <summary>
        /// One option for each SortBy member. Only the one whose value equals the current sort's
        /// OptionId is marked selected.
        /// </summary>
        private List<PoolFilterOption> GetSortByFilters()
        {
            var returnFilters = new List<PoolFilterOption>();

            foreach (SortBy sortByFilter in Enum.GetValues(typeof(SortBy)))
            {
                var isSelected = (int)sortByFilter == SelectedSortByFilter.OptionId;
                returnFilters.Add(new PoolFilterOption(
                    (long)sortByFilter,
                    new List<long>(),
                    GetSortByFilterName(sortByFilter),
                    "",
                    DKPoolsFilterType.Sort,
                    isSelected));
            }

            return returnFilters;
        }

        /// <summary>
        /// These texts become option names in the filter modal. Any other value returns an empty
        /// name.
        /// </summary>
        private string GetSortByFilterName(SortBy filter)
        {
            switch (filter)
            {
                case SortBy.Recommended:
                    return "Recommended";
                case SortBy.StartTime:
                    return "Start Time";
                case SortBy.PrizesHighToLow:
                    return "Total Prizes - High to Low";
                case SortBy.PrizesLowToHigh:
                    return "Total Prizes - Low to High";
                case SortBy.EntryFeeHighToLow:
                    return "Entry Fee - High to Low";
                case SortBy.EntryFeeLowToHigh:
                    return "Entry Fee - Low to High";
                case SortBy.EntriesHighToLow:
                    return "Entries - High to Low";
                case SortBy.EntriesLowToHigh:
                    return "Entries - Low to High";
                default:
                    return "";
            }
        }
        
        /// <summary>
        /// Recommended and unknown values keep the server order. OrderBy is a stable sort, so pools
        /// that tie, such as equal entry fees, also stay in server order.
        /// </summary>
        private List<Pool> SortPools(List<Pool> pools, SortBy sort)
        {
            switch (sort)
            {
                case SortBy.Recommended:
                    return pools;
                case SortBy.StartTime:
                    return pools.OrderBy((pool) => pool.PoolStartTime).ToList();
                case SortBy.PrizesHighToLow:
                    return pools.OrderByDescending((pool) => pool.CurrentPrizePool).ToList();
                case SortBy.PrizesLowToHigh:
                    return pools.OrderBy((pool) => pool.CurrentPrizePool).ToList();
                case SortBy.EntryFeeHighToLow:
                    return pools.OrderByDescending((pool) => pool.EntryFee).ToList();
                case SortBy.EntryFeeLowToHigh:
                    return pools.OrderBy((pool) => pool.EntryFee).ToList();
                case SortBy.EntriesHighToLow:
                    return pools.OrderByDescending((pool) => pool.CurrentEntryCount).ToList();
                case SortBy.EntriesLowToHigh:
                    return pools.OrderBy((pool) => pool.CurrentEntryCount).ToList();
                default:
                    return pools;
            }
        }

        /// <summary>
        /// Recommended puts first the pools that have a reservation entry and have left
        /// reservations mode, because true sorts before false in descending order. StartTime has no
        /// case here and keeps the server order.
        /// </summary>
        private List<EntryGroupSet> SortUpcomingPools(List<EntryGroupSet> pools, SortBy sort)
        {
            switch (sort)
            {
                case SortBy.Recommended:
                    return pools.OrderByDescending((pool) => !pool.PoolDetails.ReservationsMode && pool.EntryDetails?.EntryGroups?.Any(eg => eg.IsReservation) == true).ToList();
                case SortBy.PrizesHighToLow:
                    return pools.OrderByDescending((pool) => pool.PoolDetails.CurrentPrizePool).ToList();
                case SortBy.PrizesLowToHigh:
                    return pools.OrderBy((pool) => pool.PoolDetails.CurrentPrizePool).ToList();
                case SortBy.EntryFeeHighToLow:
                    return pools.OrderByDescending((pool) => pool.PoolDetails.EntryFee).ToList();
                case SortBy.EntryFeeLowToHigh:
                    return pools.OrderBy((pool) => pool.PoolDetails.EntryFee).ToList();
                case SortBy.EntriesHighToLow:
                    return pools.OrderByDescending((pool) => pool.PoolDetails.CurrentEntryCount).ToList();
                case SortBy.EntriesLowToHigh:
                    return pools.OrderBy((pool) => pool.PoolDetails.CurrentEntryCount).ToList();
                default:
                    return pools;
            }
        }

        /// <summary>
        /// Collects the pools of the current tab from its cache and returns the pool-type options
        /// followed by the event-category options. An empty cache yields no options, leaving only
        /// the sort list in the modal.
        /// </summary>
        private List<PoolFilterOption> ParseValidFilters()
        {
            var pools = new List<Pool>();
            List<PoolFilterOption> filters = new List<PoolFilterOption>();

            switch (CurrentlySelected)
            {
                case SelectedTab.Lobby:
                    if (_lobbyInfo != null && _lobbyInfo.PoolList != null)
                    {
                        pools = _lobbyInfo.PoolList;
                    }
                    break;

                case SelectedTab.Live:
                    if (_livePools != null)
                    {
                        pools = _livePools.Select((pr) => pr.PoolDetails).ToList();
                    }
                    break;

                case SelectedTab.Upcoming:
                    if (_upcomingPools != null)
                    {
                        pools = _upcomingPools.Select((pr) => pr.PoolDetails).ToList();
                    }
                        break;

                case SelectedTab.Recent:
                    if (_recentPools != null)
                    {
                        pools = _recentPools.Select((pr) => pr.PoolDetails).ToList();
                    }
                    break;
            }

            return filters.Concat(ParsePoolFilters(pools)).Concat(ParseEventFilters(pools)).ToList();
        }

        /// <summary>
        /// This builds one option per event category in display order. Each
        /// option carries the game type ids found under that category; ids repeat when several
        /// pools share a type. A category is marked selected when SelectedFilters holds it.
        /// </summary>
        private List<PoolFilterOption> ParseEventFilters(List<Pool> fromPools)
        {
            var returnFilters = new List<PoolFilterOption>();

            foreach (var poolEvent in fromPools.GroupBy(p => p.EventCategoryId).Select(p => p.First()).OrderBy(p => p.EventCategoryDisplayOrdinal))
            {
                var description = "";
                
                // The game type ids are cast to long to fit the option's id list. Pools in
                // category 4 with game types 9, 9 and 12 give [9, 9, 12].
                var pools = fromPools.Where(p => p.EventCategoryId == poolEvent.EventCategoryId).Select(p => (long)p.GameTypeId).ToList();

                var isSelected = SelectedFilters.Any(filters => filters.FilterType == DKPoolsFilterType.EventCategory && filters.OptionId == poolEvent.EventCategoryId);
                returnFilters.Add(new PoolFilterOption(poolEvent.EventCategoryId, pools, poolEvent.EventCategoryName, description, DKPoolsFilterType.EventCategory, isSelected));
            }

            return returnFilters;
        }

        /// <summary>
        /// One option for each game type, ordered by the category display ordinal of the first pool
        /// of that type. Its list holds the category ids of every pool of that type, repeats
        /// included.
        /// </summary>
        private List<PoolFilterOption> ParsePoolFilters(List<Pool> fromPools)
        {
            var returnFilters = new List<PoolFilterOption>();
            
            // grab all the pool types and unique them
            foreach (var pool in fromPools.GroupBy(p => p.GameTypeId).Select(p => p.First()).OrderBy(p => p.EventCategoryDisplayOrdinal))
            {
                var pools = fromPools.Where(p => p.GameTypeId == pool.GameTypeId).Select(p => p.EventCategoryId).ToList();
                bool isSelected = SelectedFilters.Any(filters => filters.FilterType == DKPoolsFilterType.PoolType && filters.OptionId == pool.GameTypeId);

                returnFilters.Add(new PoolFilterOption(pool.GameTypeId, pools, pool.GameTypeName, pool.GameTypeDescription, DKPoolsFilterType.PoolType, isSelected));
            }

            return returnFilters;
        }

        /// <summary>
        /// Setting SelectedFilters starts the fetch, so the fetch asked for by the sort setter
        /// returns at once. The running fetch still applies the new sort because it reads the sort
        /// after its API call. A missing sort becomes 0, which is Recommended.
        /// </summary>
        private async void ClosePoolsFilterOptionsModal()
        {
            SelectedFilters = new List<PoolFilterOption>(PoolsFilterOptionsViewModel.SelectedFilters);

            SortBy sortBy = (SortBy) (PoolsFilterOptionsViewModel.SelectedSortByFilter?.OptionId ?? 0);
            SelectedSortByFilter = new PoolFilterOption(
               (int)sortBy,
               new List<long>(),
               GetSortByFilterName(sortBy),
               "",
               DKPoolsFilterType.Sort,
               true);

            // keep track of the filters by page.
            if (CurrentlySelected == SelectedTab.Lobby)
            {
                LobbyFilter = new Filter() { SortByFilter =  SelectedSortByFilter, SportPoolTypeFilters = SelectedFilters };
            }
            else if (CurrentlySelected == SelectedTab.Upcoming)
            {
                UpcomingFilter = new Filter() { SortByFilter = SelectedSortByFilter, SportPoolTypeFilters = SelectedFilters };
            }

            await _navigationContext.PopModalAsync();

            PoolsFilterOptionsViewModel = null;
        }

        /// <summary>
        /// A value type, but its list is a reference: SportPoolTypeFilters points at the same list
        /// as SelectedFilters when it is saved.
        /// </summary>
        private struct Filter
        {
            public List<PoolFilterOption> SportPoolTypeFilters { get; set; }
            public PoolFilterOption SortByFilter { get; set; }
        }

        private void ProcessFilters()
        {
            // The label shows the number of selected filters, so three selections give "Filter
            // (3)". Each call also starts a fetch, which is dropped while another is running.
            FilterButtonText = (SelectedFilters?.Count > 0) ? $"Filter ({SelectedFilters.Count})" : "Filter"; 
            UpdateItemsSource(true);
        }

        #endregion

        /// <summary>
        /// The dash appears only for an empty Recent list. Winnings above zero use the money color;
        /// zero, including the dash case, uses gray.
        /// </summary>
        private void SetWinnings(double winnings, bool showDash)
        {
            WinningsText = showDash ?
                "--" :
                AbbreviatedCurrencyFormatter.FormatPoolWinnings(winnings);

            WinningsColor = winnings > 0 ?
                (Color)Application.Current.Resources["FB_MONEY_TEXT"] :
                ArenaColors.Get(ColorName.Gray, 400);
        }
        #region FILTER

        public List<PoolFilterOption> SelectedFilters
        {
            get
            {
                return _selectedFilters;
            }
            set
            {
                // Setting this starts a fetch through ProcessFilters, so every assignment reloads
                // the current tab.
                SetProperty(ref _selectedFilters, value);
                ProcessFilters();
            }
        }

        public PoolFilterOption SelectedSortByFilter
        {
            get
            {
                return _selectedSortByFilter;
            }
            set
            {
                SetProperty(ref _selectedSortByFilter, value);
                ProcessFilters();
            }
        }

        /// <summary>
        /// Both lists are rebuilt from SelectedFilters on every read, split by filter type for the
        /// lobby and upcoming filtering.
        /// </summary>
        public List<PoolFilterOption> SelectedSportTypeFilters => SelectedFilters.Where(sf => sf.FilterType == DKPoolsFilterType.EventCategory).ToList();
        public List<PoolFilterOption> SelectedPoolTypeFilters => SelectedFilters.Where(sf => sf.FilterType == DKPoolsFilterType.PoolType).ToList();

        public PoolsFilterOptionsViewModel PoolsFilterOptionsViewModel
        {
            get
            {
                return _poolsFilterOptionsViewModel;
            }
            private set
            {
                SetProperty(ref _poolsFilterOptionsViewModel, value);
            }
        }
        #endregion FILTER

        #region Util
        /// <summary>
        /// Clears only the winnings text and label; visibility flags are handled by ResetHeaders.
        /// </summary>
        public void ResetHeader()
        {
            WinningsText = "";
            WinningsLabel = "";
        }

        /// <summary>
        /// Runs after each fetch. The Recent header always shows so its date filter stays usable
        /// when there are no results. On Upcoming, the filter button follows the view type, not the
        /// result count.
        /// </summary>
        private void SetHeaderVisibility()
        {
            EmptyPoolsVisible = _itemsSource.Count == 0;
            switch (CurrentlySelected)
            {
                case SelectedTab.Lobby:
                    HeaderVisible = _itemsSource.Count > 0;
                    FilterButtonVisible = _itemsSource.Count > 0;
                    RecentFilterVm.IsVisible = false;
                    break;
                case SelectedTab.Upcoming:
                    HeaderVisible = _itemsSource.Count > 0;
                    FilterButtonVisible = _currentUpcomingFilterType == UpcomingFilterType.Contests;
                    RecentFilterVm.IsVisible = false;
                    break;
                case SelectedTab.Live:
                    HeaderVisible = _itemsSource.Count > 0;
                    FilterButtonVisible = false;
                    RecentFilterVm.IsVisible = false;
                    break;
                case SelectedTab.Recent:
                    HeaderVisible = true;
                    FilterButtonVisible = false;
                    RecentFilterVm.IsVisible = true;
                    break;
            }
        }
        #endregion

        #region Page LifeCycle
        public void ViewAppearing()
        {
            // The tab is already initialized on the first load, so the reload only happens on later appearances.
            if (!_viewLoaded)
            {
                _viewLoaded = true;
                return;
            }

            // Later appearances clear the caches and reload without raising IsLoading, then fix
            // the live subscription for the current tab.
            ResetAllCaches();
            GetItemsSourceAsync(setLoadingFlag: false).DKHandleExceptionDefault();

            SubUnsubToPusher(CurrentlySelected);
        }

        public void ViewDisappearing()
        {
            // Drops the live channel when leaving while the Live tab is open.
            UnsubToPusher();
        }

        protected void SwitchColorMode(object obj)
        {
            // Rebuilding reruns GetEmptyPoolCell, which reads the text colors from the application
            // resources only when it builds the view, so a color change needs this rebuild.
            this.ReloadItemsSource();
        }

        public void Dispose()
        {
            // remove color change listener
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
        }

        // Onboarding Methods
        public async Task OpenPoolsOnboardingAsync(PoolsOnboardingViewModel poolsOnboardingViewModel)
        {
            // Both visibility flags are set only after the push completes, so the view model marks
            // the page open once it is on screen.
            PoolsOnboarding page = new PoolsOnboarding
            {
                BindingContext = poolsOnboardingViewModel
            };

            await _navigationContext.PushPopupAsync(page);
            poolsOnboardingViewModel.IsPageVisible = true;
            poolsOnboardingViewModel.IsPageOpen = true;
        }
        #endregion
    }
}
