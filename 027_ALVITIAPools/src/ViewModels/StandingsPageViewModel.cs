/*
 * Runs a pool standings page. For one pool key it loads live entry rankings, pick distribution or
 * score distribution through IEntryGroupApiClient, then turns the chosen tab's data into
 * GroupSource, a list of grouped row view models with a tab-specific header. CurrentlySelected is
 * the hub: its setter fetches data for the new tab, and RefreshItems rebuilds GroupSource from
 * whatever responses and entries the fields hold. GetItemsSource is the main load path: it builds
 * the ranking rows and pool summary, applies the my-entries filter and subscribes to the pool's
 * live channel, whose pusher messages then replace the leaderboard rows. Messaging-center messages
 * for login and entry updates trigger a reload or a pusher unsubscribe, and ViewDisappearing or
 * the finalizer removes both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static ALVITIA.Gaming.App;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels {
    /// <summary>
    /// Holds the last fetched response for each tab in fields, so RefreshItems can rebuild the list
    /// for any tab without another network call.
    /// </summary>
    public class StandingsPageViewModel : PoolsPusherViewModel {
        private LiveInGameNavigationTabsViewModel _liveInGameNavigationTabsViewModel;
        private IUserProfileModule _userProfileModule;
        private IEntryGroupApiClient _entryGroupApiClient;
        private ISportCustomizer _sportCustomizer;
        private IPickSetRendering _pickSetRendering;
        private IAppStorage _appStorage;
        private IAuthenticationModule _authenticationModule;
        private UserProfileModel _userProfileModel;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private IPoolsPusherClient _pusherClient;
        private bool _viewLoaded;
        /// <summary>
        /// Passed unchanged into every EntryRankingsViewModel and into the pool summary; nothing
        /// here reloads it after construction.
        /// </summary>
        private PoolResults _poolResults;
        /// <summary>
        /// Taken from the last rankings response that carried pool details; it stays null until
        /// then, and both the Survivor header and every entry row read it.
        /// </summary>
        private Pool _poolDetails;
        private string _poolKey;
        private bool _isLive;
        private bool _isLoading;
        private bool _showYourEntriesToggle;
        private SelectedTab _currentlySelected;
        /// <summary>
        /// Kept across loads: GetItemsSource only replaces it on the leaderboard tab, so reloads on
        /// the distribution tabs rebuild rows from the previous response.
        /// </summary>
        private LiveEntryRankingsResponse _liveEntriesRankingsResponse;
        private PickDistributionResponse _pickDistributionResponse;
        private ScoreDistributionResponse _scoreDistributionResponse;
        private List<EntryRankingsViewModel> _filteredEntries;
        /// <summary>
        /// The full, unfiltered leaderboard rows; it is null until the first GetItemsSource
        /// completes, and UpdatePoolResults ignores pusher messages until then.
        /// </summary>
        private List<EntryRankingsViewModel> _allEntries;
        private PoolSummaryCellViewModel _poolSummaryCellViewModel;
        private StandingsNavigationViewModel _standingsNavViewModel;
        private bool _navVisible;
        /// <summary>
        /// Starts as the constructor argument and is replaced whenever a rankings response names a
        /// channel; subscribe and unsubscribe both use the current value.
        /// </summary>
        private string _liveUpdatesChannelName;
        private bool _isOnlyMyEntries;
        private List<EntryRankingsViewModel> _entries;

        /// <summary>
        /// This property and PoolSummaryCellViewModel share one backing field, so a value set
        /// through either one is read by both.
        /// </summary>
        public PoolSummaryCellViewModel PoolSummaryViewModel {
            get => _poolSummaryCellViewModel;
            set => SetProperty(ref _poolSummaryCellViewModel, value);
        }

        public StandingsNavigationViewModel StandingsNavViewModel {
            get => _standingsNavViewModel;
            set => SetProperty(ref _standingsNavViewModel, value);
        }

        public bool NavVisible {
            get => _navVisible;
            set => SetProperty(ref _navVisible, value);
        }

        /// <summary>
        /// The setter rebuilds GroupSource immediately, so each call to SetViewableEntries also
        /// redraws the leaderboard.
        /// </summary>
        public List<EntryRankingsViewModel> FilteredEntries {
            get => _filteredEntries;
            set {
                SetProperty(ref _filteredEntries, value);
                RefreshItems();
            }
        }

        public List<EntryRankingsViewModel> Entries {
            get => _entries;
            set {
                SetProperty(ref _entries, value);
            }
        }

        /// <summary>
        /// The CurrentlySelected setter raises a change for this computed property, because the
        /// value depends only on the selected tab.
        /// </summary>
        public SeparatorVisibility ListViewSeparatorVisibility {
            get {
                if (CurrentlySelected == SelectedTab.ScoreDistribution) {
                    return SeparatorVisibility.Default;
                }
                return SeparatorVisibility.None;
            }
        }

        /// <summary>
        /// Reloads on a worker thread and then rebuilds the groups; the caller returns before
        /// either step runs.
        /// </summary>
        public void SuperPoolStandingsSorted(string column) {
            Task.Run(async () => {
                await GetItemsSource();
                RefreshItems();
            });

        }

        /// <summary>
        /// Rebuilds GroupSource from the cached data of the selected tab. On the leaderboard it
        /// needs FilteredEntries to be non-null; on pick distribution it needs a response; on score
        /// distribution it always publishes a collection, which is empty when no response is held.
        /// </summary>
        public void RefreshItems()
        {
            ObservableCollection<List<BaseViewModel>> collection = new ObservableCollection<List<BaseViewModel>>();
            // Without a navigation view model there is no way to switch tabs, so the page is
            // pinned to the leaderboard and the tab bar is hidden.
            if (_standingsNavViewModel != null)
            {
                NavVisible = true;
            }
            else
            {
              // Assigning the property, not the field, runs the setter's leaderboard handling,
              // including its GetItemsSource call.
              CurrentlySelected = SelectedTab.Leaderboard;
              NavVisible = false;
            }

            if (CurrentlySelected == SelectedTab.Leaderboard)
            {
                
                if (FilteredEntries != null) {
                    // The column percentages add up to 100 in every variant: 20+55+25, 20+50+30,
                    // 15+40+2+24+19 and 15+37+5+28+15.
                    FiveColumnHeaderViewModel header = new FiveColumnHeaderViewModel("RANK", "USERNAME", "", "RECORD", "");
                    header.SetPercentages(20, 55, 0, 25, 0);
                    if (_pickSetType == PoolsPickSetTypes.Brackets || _pickSetType == PoolsPickSetTypes.GenericBrackets)
                    {
                        header = new FiveColumnHeaderViewModel("RANK", "USERNAME", "", "POINTS", "");
                        header.SetPercentages(20, 50, 0, 30, 0);
                    }
                    // This alignment only lasts for the default and bracket headers; the
                    // SuperPools and Survivor branches below replace the header and set their own
                    // alignment.
                    header.SetTextAlignment(TextAlignment.Start, TextAlignment.Start, TextAlignment.Start, TextAlignment.End, TextAlignment.Center);

                    if (_pickSetType == PoolsPickSetTypes.SuperPools)
                    {
                        header = new FiveColumnHeaderViewModel("RANK", "USERNAME", "", "# CORRECT", "% CORRECT");
                        header.SetPercentages(15, 40, 2, 24, 19);
                        header.SetTextAlignment(TextAlignment.Start, TextAlignment.Start, TextAlignment.Start, TextAlignment.Start, TextAlignment.End);
                    }
                    if (_pickSetType == PoolsPickSetTypes.Survivor)
                    {
                        // LeaderboardCurrentPickLabel comes from _poolDetails, which is set only
                        // once a rankings response arrives; until then that column has no title.
                        header = new FiveColumnHeaderViewModel("RANK", "USERNAME", "", _poolDetails?.LeaderboardCurrentPickLabel?.ToUpper() ?? "", "STATUS");
                        header.SetPercentages(15, 37, 5, 28, 15);
                        header.SetTextAlignment(TextAlignment.Start, TextAlignment.Start, TextAlignment.Start, TextAlignment.Start, TextAlignment.End);
                    }

                    bool displayHeaderInList = true;
                    // On Android the header is not shown as the group's own header; it is added as
                    // the first row instead, just before the entries.
                    if (Device.RuntimePlatform == Device.Android) {
                        displayHeaderInList = false;
                    }
                    BaseViewModel baseViewModel = header;
                    StandingsPageGroup item = new StandingsPageGroup(displayHeaderInList, baseViewModel);

                    if (Device.RuntimePlatform == Device.Android)
                    {
                        item.Add(header);
                    }
                    foreach (EntryRankingsViewModel viewModel in FilteredEntries)
                    {
                        item.Add(viewModel);
                    }

                    collection.Add(item);
                    GroupSource = collection;
                }
            }
            else
            {
                if (CurrentlySelected == SelectedTab.PickDistribution && _pickDistributionResponse != null) {
                    List<PickItemGrouping> pickItemGroupings = new List<PickItemGrouping>();
                    // The outer condition already requires the response; the extra check only
                    // guards PickItemDetails, and a null value leaves an empty grouping list.
                    if (_pickDistributionResponse != null && _pickDistributionResponse.PickItemDetails != null) {
                        pickItemGroupings = _pickDistributionResponse.PickItemDetails.PickItemGroupings;
                    }

                    // This is a placeholder group that carries only the pick distribution, so the
                    // shared entry-group item view models can render it. It reads
                    // _pickDistributionResponse, which the branch condition requires to be set.
                    EntryGroup entryGroup = new EntryGroup()
                    {
                        PoolEntryGroupKey = "",
                        NumberOfEntries = 1,
                        EntryGroupCost = 0.0,
                        Winnings = 0.0,
                        PickItemDetails = _pickDistributionResponse.PickItemDetails
                    };
                    DKPoolsSportingEvent dkEvent = DKPoolsSportingEventType.FromPool(_pickDistributionResponse.PoolDetails);
                    ScrollingEntryGroupItemViewModel scrollPickDistViewModel = new ScrollingEntryGroupItemViewModel(_navigationContext, _pickSetRendering, entryGroup, _sportCustomizer, dkEvent, true, _pickSetType, "pools_entry");
                    scrollPickDistViewModel.TrackEvent += TrackViewOddsEvent;
                    // Fills EntryGroupItems, the pick distribution rows that relevantItems reads
                    // below.
                    scrollPickDistViewModel.UpdateEntryGroup(entryGroup, true);

                    var groups = new List<string>();
                    var groupHeaders = new List<PickItemGrouping>();
                    // Keeps the first grouping for each distinct name in order of appearance; for
                    // example, groupings named A, B, A give two tabs, A and B.
                    foreach (PickItemGrouping group in pickItemGroupings)
                    {
                        if (!groups.Contains(group.GroupingName))
                        {
                            groups.Add(group.GroupingName);
                            groupHeaders.Add(group);
                        }
                    }

                    var relevantItems = scrollPickDistViewModel?.EntryGroupItems.ToList();
                    // This must be stored before a secondary tab is selected below, because
                    // DisplayGroupingsForSelectedTab filters these items.
                    _secondaryTabGroupItems = relevantItems;
                    
                    if(groupHeaders.Any())
                    {
                        // Tabs are only built when none exist, so tabs from an earlier load stay
                        // in place on later refreshes.
                        if (Secondary == null || !Secondary.Any())
                        {
                            Secondary = CreateSecondaryTabs(groupHeaders);
                        }

                        // On the first load, choosing the first tab goes through the
                        // SecondarySelectedTabId setter, which draws that grouping; afterwards the
                        // current selection is redrawn directly.
                        if (string.IsNullOrEmpty(SecondarySelectedTabId))
                        {
                            SecondarySelectedTabId = Secondary.FirstOrDefault()?.TabId;
                        }
                        else
                        {
                            DisplayGroupingsForSelectedTab();
                        }

                        SecondaryTabsIsVisible = true;
                    }
                    else
                    {
                        // With no groupings every item goes into a single headerless group, and no
                        // secondary tabs are shown.
                        LiveInGamePageGroup group = new LiveInGamePageGroup(false, "", null, null, null, true);
                        foreach (EntryGroupItemViewModel item in relevantItems) {
                            item.PickDistributionFlag = true;
                            group.Add(new EntryGroupItemsViewModel(item, _pickSetType));
                        }

                        collection.Add(group);
                        GroupSource = collection;
                    }
                }
                else if (CurrentlySelected == SelectedTab.ScoreDistribution)
                {
                    if (_scoreDistributionResponse != null) {
                        LiveInGamePageGroup group = new LiveInGamePageGroup(false, "", null, null, null, true);
                        // Each row gets the pool's resulted pick count and the largest entry count
                        // across all rows. For counts 3, 10 and 7, every row receives 10. Max is
                        // only evaluated inside the loop, so an empty distribution yields an empty
                        // group without calling it.
                        foreach (PoolScoreSummary summary in _scoreDistributionResponse.ScoreDistribution) {
                            group.Add(new PoolScoreSummaryViewModel(summary, _pickSetType, _scoreDistributionResponse.PoolResultsSummary.ResultedPickItemCount, _scoreDistributionResponse.ScoreDistribution.Max(scoreSummary => scoreSummary.TotalNumberOfEntries)));
                        }

                        collection.Add(group);
                    }

                    GroupSource = collection;
                }
            }
        }
        public ObservableCollection<object> _itemsSource;
        /// <summary>
        /// Setting this also runs RefreshItems through the SetProperty callback, and GetItemsSource
        /// sets it at the end of every load.
        /// </summary>
        public ObservableCollection<object> ItemsSource
        {
            get => _itemsSource;
            set
            {
                SetProperty(ref _itemsSource, value, () =>
                {
                    RefreshItems();
                });
            }
        }
        public ObservableCollection<List<BaseViewModel>> _groupSource;
        public ObservableCollection<List<BaseViewModel>> GroupSource {
            get => _groupSource;
            set {
                SetProperty(ref _groupSource, value);
            }
        }

        public PoolSummaryCellViewModel PoolSummaryCellViewModel {
            get => _poolSummaryCellViewModel;
            set => SetProperty(ref _poolSummaryCellViewModel, value);
        }

        public LiveInGameNavigationTabsViewModel LiveInGameNavigationTabsViewModel {
            get => _liveInGameNavigationTabsViewModel;
            set => SetProperty(ref _liveInGameNavigationTabsViewModel, value);
        }

        public bool IsLoading {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool ShowYourEntriesToggle {
            get => _showYourEntriesToggle;
            set => SetProperty(ref _showYourEntriesToggle, value);
        }

        /// <summary>
        /// Builds a new command on each read; the IsRefreshing flag it sets is cleared in the
        /// finally block of GetItemsSource.
        /// </summary>
        public ICommand RefreshCommand {
            get {
                return new Command(async () => {
                    IsRefreshing = true;
                    await GetItemsSource();
                });
            }
        }

        private bool _isRefreshing;

        public bool IsRefreshing {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        private bool _isPullToRefreshEnabled = true;

        public bool IsPullToRefreshEnabled {
            get => _isPullToRefreshEnabled;
            set {
                if (value != _isPullToRefreshEnabled) {
                    SetProperty(ref _isPullToRefreshEnabled, value);
                }
            }
        }

        private bool _headerVisible;
        public bool HeaderVisible {
            get => _headerVisible;
            set {
                SetProperty(ref _headerVisible, value);
            }
        }

        private readonly INetworkMonitor _networkMonitor;
        /// <summary>
        /// Starts from the constructor argument, and GetItemsSource overwrites it with the pick set
        /// type id from the pool details, which then decides headers and row layouts.
        /// </summary>
        protected PoolsPickSetTypes _pickSetType = PoolsPickSetTypes.UNKNOWN;

        private List<IndicatorTabViewModel> _secondary;
        public List<IndicatorTabViewModel> Secondary
        {
            get => _secondary;
            set
            {
                SetProperty(ref _secondary, value);
            }
        }
        private string _secondarySelectedTabId;
        /// <summary>
        /// Each assignment redraws the matching pick grouping, so selecting a secondary tab needs
        /// no other call.
        /// </summary>
        public string SecondarySelectedTabId
        {
            get => _secondarySelectedTabId;
            set
            {
                SetProperty(ref _secondarySelectedTabId, value);
                DisplayGroupingsForSelectedTab();
            }
        }
        private bool _secondaryTabsIsVisible;
        public bool SecondaryTabsIsVisible
        {
            get => _secondaryTabsIsVisible;
            set
            {
                SetProperty(ref _secondaryTabsIsVisible, value);
            }
        }

        /// <summary>
        /// The pick distribution rows from the last RefreshItems pass, kept so a secondary tab can
        /// show only its own grouping without rebuilding the whole list.
        /// </summary>
        private List<EntryGroupItemViewModel> _secondaryTabGroupItems;

        public StandingsPageViewModel(IGamingNavigationContext navigationContext,
                                      IGamingNetworkEngine gamingNetworkEngine,
                                      IUserProfileModule userProfileModule,
                                      IEntryGroupApiClient entryGroupApiClient,
                                      ISportCustomizer sportCustomizer,
                                      IPickSetRendering pickSetRendering,
                                      IAppStorage appStorage,
                                      string poolKey,
                                      int pickSetTypeId,
                                      PoolResults poolResults,
                                      bool isLive,
                                      string liveUpdatesChannelName,
                                      INetworkMonitor networkMonitor)
        {
            _navigationContext = navigationContext;
            _gamingNetworkEngine = gamingNetworkEngine;
            _networkMonitor = networkMonitor;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            _appStorage = appStorage;
            // The authentication module and server time provider come from the locator rather than
            // the parameters, and the pusher client is created here, one per view model.
            _authenticationModule = DependencyLocator.Get<IAuthenticationModule>();
            IServerTimeProvider serverTimeProvider = DependencyLocator.Get<IServerTimeProvider>();
            _pusherClient = new PoolsPusherClient(_gamingNetworkEngine, _authenticationModule, Tracker, serverTimeProvider, networkMonitor);
            _isLive = isLive;
            _liveUpdatesChannelName = liveUpdatesChannelName;

            _userProfileModule = userProfileModule;
            _entryGroupApiClient = entryGroupApiClient;
            // Logged-in users get the my-entries toggle, and a profile refresh is started without
            // awaiting it. Until UserInfoRefreshed delivers the username, the my-entries filter
            // matches nothing.
            if (_authenticationModule.IsLoggedIn) {
                ShowYourEntriesToggle = true;
                _userProfileModule.UserInfoRefreshed += _userProfileModule_UserInfoRefreshed;
                _userProfileModule.UpdateAndGetUserInfoAsync();
            }
            _poolKey = poolKey;
            _pickSetType = (PoolsPickSetTypes)pickSetTypeId;
            _poolResults = poolResults;

            // Only these seven pick set types get the tab bar; for any other type
            // StandingsNavViewModel stays null and RefreshItems keeps the page on the leaderboard.
            if (new PoolsPickSetTypes[]{ PoolsPickSetTypes.SuperPools, 
                                         PoolsPickSetTypes.Survivor, 
                                         PoolsPickSetTypes.GameWinners, 
                                         PoolsPickSetTypes.Spreads, 
                                         PoolsPickSetTypes.Brackets, 
                                         PoolsPickSetTypes.GenericBrackets, 
                                         PoolsPickSetTypes.Props }.Contains(_pickSetType)){

                this.StandingsNavViewModel = new StandingsNavigationViewModel(new Command<string>(NavigationTabSelected), _pickSetType);
                NavVisible = true;
            }

            // This goes through the setter, whose leaderboard branch starts the first
            // GetItemsSource load.
            CurrentlySelected = SelectedTab.Leaderboard;

            // An entry update message only drops the live pusher subscription; the next
            // GetItemsSource subscribes again.
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.EntryUpdates.ToString(), (obj) => {
                UnsubscribeToPusher();
            });

            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.Login.ToString(), (obj) => {
                Task.Run(async () => {
                    // reset local caches to ensure we are not displaying information from before the login
                    // caches are subsequently reloaded during the call to GetItemsSource()
                    ResetAllCaches();
                    await GetItemsSource();
                });
            });           
        }

        /// <summary>
        /// Storing the profile lets ShowMyRankedEntries match rows by username; IsLoading is
        /// cleared here as well.
        /// </summary>
        void _userProfileModule_UserInfoRefreshed(object sender, UserProfileModel profileModel) {
            _userProfileModel = profileModel;
            IsLoading = false;
        }

        /// <summary>
        /// Replaces the whole leaderboard with the message's rows rather than merging them. It only
        /// redraws the visible list when the leaderboard tab is selected, but the new rows are kept
        /// for a later switch back.
        /// </summary>
        public void UpdatePoolResults(UserPoolEntryGroupUpdatePusherMessage pusherMessage) {
            if (_allEntries != null) {
                List<EntryRankingsViewModel> updatedEntries = new List<EntryRankingsViewModel>();
                foreach (EntryResults entryResults in pusherMessage.Leaderboard) {
                    EntryRankingsViewModel rankingsViewModel = new EntryRankingsViewModel(_navigationContext, _gamingNetworkEngine, _pusherClient, _appStorage, _entryGroupApiClient, _userProfileModule, _sportCustomizer, _pickSetRendering, entryResults, _poolDetails, _poolResults, true, _networkMonitor);
                    updatedEntries.Add(rankingsViewModel);
                }

                _allEntries = updatedEntries;

                if (_currentlySelected == SelectedTab.Leaderboard) {
                    SetViewableEntries();
                }
            }
        }

        /// <summary>
        /// The callback reapplies the filter on the leaderboard and then rebuilds the groups, so
        /// toggling takes effect without a network call.
        /// </summary>
        public bool IsOnlyMyEntries {
            get => _isOnlyMyEntries;
            set {
                SetProperty(ref _isOnlyMyEntries, value, () => {
                    if (CurrentlySelected == SelectedTab.Leaderboard) {
                        SetViewableEntries();
                    }

                    RefreshItems();
                });
            }
        }

        /// <summary>
        /// Each tab change starts its own fetch. The leaderboard reloads rankings and hides
        /// secondary tabs. Pick distribution fetches on a worker thread and leaves the secondary
        /// tabs to RefreshItems. Score distribution fetches and hides secondary tabs. The
        /// distribution tabs hide the my-entries toggle.
        /// </summary>
        public SelectedTab CurrentlySelected {
            get => _currentlySelected;
            set {
                SetProperty(ref _currentlySelected, value, () => {
                    if (CurrentlySelected == SelectedTab.Leaderboard) {
                        SecondaryTabsIsVisible = false;
                        if (_authenticationModule.IsLoggedIn) {
                            ShowYourEntriesToggle = true;
                        }
                        GetItemsSource().DKHandleExceptionDefault();
                    }
                    else if (CurrentlySelected == SelectedTab.PickDistribution) {
                        IsLoading = true;
                        ShowYourEntriesToggle = false;
                        Task.Run(async () => {
                            try {
                                // The finally block clears IsLoading even if the request throws;
                                // the exception then goes to DKHandleExceptionDefault.
                                _pickDistributionResponse = await _entryGroupApiClient.GetPickDistribution(_poolKey);
                                RefreshItems();
                            } finally {
                                IsLoading = false;
                            }
                        }).DKHandleExceptionDefault();
                    }
                    else if (CurrentlySelected == SelectedTab.ScoreDistribution)
                    {
                        SecondaryTabsIsVisible = false;
                        IsLoading = true;
                        ShowYourEntriesToggle = false;
                        Task.Run(async () => {
                            _scoreDistributionResponse = await _entryGroupApiClient.GetScoreDistribution(_poolKey, false);
                            RefreshItems();
                            IsLoading = false;
                        });
                    }
                });
                OnPropertyChanged(nameof(ListViewSeparatorVisibility));
            }
        }

        /// <summary>
        /// Any exception from the tracker is swallowed, so a tracking failure never reaches the
        /// view model that raised the event.
        /// </summary>
        private void TrackViewOddsEvent(object sender, (string, Dictionary<string, object>) props) {
            try {
                Tracker?.TrackEvent(props.Item1, props.Item2);
            } catch {
            }
        }

        /// <summary>
        /// Writes pool_id and screen into the caller's dictionary through the indexer, replacing
        /// any values already under those keys, and then forwards it for tracking.
        /// </summary>
        private void TrackClick(object sender, (string, Dictionary<string, object>) props)
        {
            props.Item2["pool_id"] = _poolKey;
            props.Item2["screen"] = "pools_entry";
            TrackViewOddsEvent(null, props);
        }

        private void NavigationTabSelected(string selected)
        {
            // Clearing the list first leaves the view empty while the new tab fetches its data.
            GroupSource = null;
            // The tab ids are matched as strings, and any id not listed falls back to the
            // leaderboard.
            switch (selected) 
            {
                case "-1000":
                  CurrentlySelected = SelectedTab.Leaderboard;
                  break;
                case "-1002":
                  CurrentlySelected = SelectedTab.PickDistribution;
                  break;
                case "-1003":
                  CurrentlySelected = SelectedTab.ScoreDistribution;
                  break;
                default:
                  CurrentlySelected = SelectedTab.Leaderboard;
                  break;
            }
        }

        /// <summary>
        /// GroupedEntries is the field's default value before the constructor selects the
        /// leaderboard; none of the tab handling here checks for it.
        /// </summary>
        public enum SelectedTab {
            GroupedEntries,
            Leaderboard,
            PickDistribution,
            ScoreDistribution
        }

        /// <summary>
        /// Routes through FilteredEntries, so either branch also rebuilds GroupSource.
        /// </summary>
        private void SetViewableEntries() {
            if (IsOnlyMyEntries) {
                ShowMyRankedEntries();
            } else {
                FilteredEntries = _allEntries;
            }
        }

        private void ShowMyRankedEntries() {
            // Until UserInfoRefreshed sets _userProfileModel, no entries match; before the first
            // load the list stays null.
            List<EntryRankingsViewModel> myEntries = _allEntries?.Where(rank => _userProfileModel != null && rank.User == _userProfileModel.Username).ToList();

            FilteredEntries = myEntries;
        }

        /// <summary>
        /// Runs on garbage collection and removes the pusher and messaging-center subscriptions
        /// this instance made.
        /// </summary>
        ~StandingsPageViewModel() {
            UnsubscribeToPusher();
            UnsubscribeToMessages();
        }

        public async Task ReloadData() {
            await this.GetItemsSource();
        }

        /// <summary>
        /// The IsLoading check drops a call that arrives while another load is in progress instead
        /// of queueing it; the finally block always clears the loading and refreshing flags and
        /// shows the header.
        /// </summary>
        private async Task GetItemsSource() {
            if (IsLoading) {
                return;
            }
            IsLoading = true;

            try {
                ResetAllCaches();

                // The distribution tabs skip the rankings request and reuse the last rankings
                // response held in the field.
                if (CurrentlySelected != SelectedTab.PickDistribution && CurrentlySelected != SelectedTab.ScoreDistribution) {
                    _liveEntriesRankingsResponse = await _entryGroupApiClient.GetLiveEntryRankings(_poolKey);
                }

                if (_liveEntriesRankingsResponse?.LiveUpdatesChannelName != null) {
                    _liveUpdatesChannelName = _liveEntriesRankingsResponse.LiveUpdatesChannelName;
                }

                List<EntryRankingsViewModel> entries = new List<EntryRankingsViewModel>();
                IList<EntryResults> results = new List<EntryResults>();
                results = _liveEntriesRankingsResponse?.EntryRankings;

                // A response without rankings or pool details produces an empty entry list, and
                // the pool summary from the previous load is kept.
                if (_liveEntriesRankingsResponse != null && results != null && _liveEntriesRankingsResponse.PoolDetails != null) {
                    _poolDetails = _liveEntriesRankingsResponse.PoolDetails;
                    _pickSetType = (PoolsPickSetTypes)_poolDetails.PickSetTypeId;
                    foreach (EntryResults rankings in results) {
                        EntryRankingsViewModel entryViewModel = new EntryRankingsViewModel(_navigationContext, _gamingNetworkEngine, _pusherClient, _appStorage, _entryGroupApiClient, _userProfileModule, _sportCustomizer, _pickSetRendering, rankings, _poolDetails, _poolResults, true, _networkMonitor);
                        entries.Add(entryViewModel);
                    }

                    int numberOfUserEntries = 0;
                    // Counts the rows whose user name exactly matches the signed-in username,
                    // using a case-sensitive comparison; with no identity the count stays 0.
                    if (_authenticationModule.IsLoggedIn) {
                        foreach (EntryResults rankings in _liveEntriesRankingsResponse.EntryRankings) {
                            if (rankings.UserName.Equals(_authenticationModule.Identity?.Username)) {
                                numberOfUserEntries++;
                            }
                        }
                    }

                    bool filteredView = false;
                    // Survivor pools are the only type that asks the summary for its filtered
                    // view.
                    if (_pickSetType == PoolsPickSetTypes.Survivor) {
                        filteredView = true; 
                    }
                    PoolSummaryViewModel = new PoolSummaryCellViewModel(
                        _navigationContext,
                        _gamingNetworkEngine,
                        _sportCustomizer,
                        _pickSetRendering,
                        _isLive ? PoolSummaryCellViewModel.PoolState.Live : PoolSummaryCellViewModel.PoolState.RecentlyCompleted,
                        _poolDetails,
                        _poolResults,
                        _isLive,
                        null,
                        null,
                        PoolSummaryCellViewModel.PresentationMode.Header,
                        false,
                        numberOfUserEntries,
                        _liveEntriesRankingsResponse.PoolResultsSummary.AliveEntriesRemaining,
                        filteredView
                    );

                }

                // Set even when empty, so the leaderboard shows an empty list rather than the rows
                // from the previous load.
                _allEntries = entries;
                SetViewableEntries();
                // Subscribes on every load, using the channel name that may have just been
                // replaced from the response.
                SubscribeToPusher();

                ItemsSource = new ObservableCollection<object>(_allEntries);
            } finally {
                IsLoading = false;
                IsRefreshing = false;
                HeaderVisible = true;
            }
        }

        private void ResetAllCaches() {
            ResetEntriesCache();
        }

        private void ResetEntriesCache() {
            // IEntryGroupApiClient does not currently do any caching
        }

        /// <summary>
        /// Messages for other pools are ignored. For this pool the summary cell is updated before
        /// the rows are replaced and the list is rebuilt.
        /// </summary>
        private void UserPoolEntryGroupUpdates(object sender, UserPoolEntryGroupUpdatePusherMessage pusherMessage) {
            string poolKey = pusherMessage.PoolResults.PoolKey;
            if (_poolKey == poolKey) {
                _poolSummaryCellViewModel.UpdateLivePoolData(pusherMessage.PoolResults.EntryGroupUpdates);
                UpdatePoolResults(pusherMessage);
                RefreshItems();
            }
        }

        private void SubscribeToPusher() {
            string poolsChannel = _liveUpdatesChannelName;
            _pusherClient.SubscribeToPoolsLiveInGame(poolsChannel);
            SubscribeToPoolLiveInGame(UserPoolEntryGroupUpdates);
        }

        /// <summary>
        /// Uses the current channel name, so it leaves the same channel that SubscribeToPusher last
        /// joined, provided no later load has changed the name.
        /// </summary>
        public void UnsubscribeToPusher() {
            string poolsChannel = _liveUpdatesChannelName;
            _pusherClient.UnsubscribeToPoolsLiveInGame(poolsChannel);
            UnsubscribeToPoolLiveInGame();
        }

        private void UnsubscribeToMessages() {
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.EntryUpdates.ToString());
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.Login.ToString());
        }

        /// <summary>
        /// Each tab's name and id are both the grouping name, which lets
        /// DisplayGroupingsForSelectedTab match the selected id back to a grouping.
        /// </summary>
        private List<IndicatorTabViewModel> CreateSecondaryTabs(List<PickItemGrouping> groupings)
        {
            return groupings.Select(g => new IndicatorTabViewModel
            {
                Name = g.GroupingName,
                TabId = g.GroupingName
            }).ToList();
        }
        
        private void DisplayGroupingsForSelectedTab()
        {
            // The first early return below leaves IsLoading true, which blocks GetItemsSource
            // until something else clears it.
            IsLoading = true;
            
            if(_pickDistributionResponse == null)
            {
                return;
            }
            
            var collection = new ObservableCollection<List<BaseViewModel>>();
            // Matches the first grouping whose name equals the selected tab id.
            var grouping = _pickDistributionResponse?.PickItemDetails?.PickItemGroupings.FirstOrDefault(g => g.GroupingName.ToString() == SecondarySelectedTabId);
            if (grouping == null)
            {
                IsLoading = false;
                return;
            }
            // This needs both a matching grouping and items from RefreshItems. A selected id
            // with no matching grouping returns above.
            var items = _secondaryTabGroupItems.Where(item => item.GroupingHeader == grouping.GroupingName).ToList();

            LiveInGamePageGroup group = new LiveInGamePageGroup(false, "", null, null, null, true);
            // When no rows belong to the grouping, a single placeholder row is built from the
            // grouping itself, using its lock time and wired to TrackClick.
            if (items.Any())
            {
                foreach (EntryGroupItemViewModel item in items)
                {
                    item.PickDistributionFlag = true;
                    group.Add(new EntryGroupItemsViewModel(item, _pickSetType));
                }
            }
            else
            {
                var entryItem = new EntryGroupItemViewModel(grouping.LockTime, true, true, _pickSetType, grouping, 1);
                entryItem.TrackClick += TrackClick;
                group.Add(new EntryGroupItemsViewModel(entryItem, _pickSetType));
            }

            collection.Add(group);
            GroupSource = collection;

            IsLoading = false;
        }

        /// <summary>
        /// The first appearance only records that the view has loaded, since the constructor's tab
        /// selection already started a load; each later appearance reloads the data and subscribes
        /// to the pusher again.
        /// </summary>
        public void ViewAppearing() {
            if (!_viewLoaded) {
                _viewLoaded = true;
            } else {
                GetItemsSource().DKHandleExceptionDefault();
            }
        }

        /// <summary>
        /// Removes both the pusher and the messaging-center subscriptions. ViewAppearing subscribes
        /// to the pusher again through GetItemsSource, but it does not subscribe to the
        /// messaging-center keys again.
        /// </summary>
        public void ViewDisappearing() {
            UnsubscribeToPusher();
            UnsubscribeToMessages();
        }
    }
}
