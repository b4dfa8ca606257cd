using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Modals.SameGameParlay;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Betting.Services;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Views.ImgEventCenter;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The event page's state and its loading: the event call fills the header, one tab for each
    /// category, and the selected category's subcategories (a header row, then its bet component's
    /// rows) in the master list the page shows.
    /// </summary>
    public partial class EventDetailPageViewModel
    {
        private const string SGPCategoryName = "Same Game Parlay";

        private static readonly SportIdEnum[] COMPACT_GAME_TRACKER_NOT_SUPPORTED_SPORTS = { SportIdEnum.Golf, SportIdEnum.MotorRacing, SportIdEnum.Specials };

        private readonly string _eventId;
        private readonly string _subscriberKey = $"{nameof(EventDetailPageViewModel)}-{Guid.NewGuid()}";
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IEventApiClient _eventApiClient;
        private readonly IBetOffersPusherClient _pusherClient;
        private readonly IRealTimeUpdatesRegistrar _rtuRegistrar;
        private readonly TrendingBetsModule _trendingBetsModule;
        private readonly WidgetsModule _widgetsModule;
        private readonly ISameGameParlayReplaceSgpModal _sameGameParlayReplaceSgpModal;
        private readonly SameGameParlayUtil _sameGameParlayUtil;
        private readonly bool _isEventSpace;
        private readonly RangedObservableCollection2<IListMember> _masterList = new RangedObservableCollection2<IListMember>();
        private readonly List<BetComponent> _betComponents = new List<BetComponent>();
        private readonly ObservableCollection<BetComponent> _betComponentGroups = new ObservableCollection<BetComponent>();

        private EventViewModel _eventViewModel;
        private AbstractUpdateChannelConfiguration _updateChannel;
        private string _pusherChannelName;
        private string _categoryName;
        private ITabViewModel _selectedTabModel;
        private List<string> _deeplinkSGPSelections;
        private bool _forceRefreshData;
        private bool _isLiveEvent;
        private bool _quickSGPTabLoaded;
        private bool _isLoading;
        private bool _isRefreshing;
        private bool _isGoingLive;
        private bool _shouldShowInLineVideo;
        private bool? _isGameTrackerAvailable;
        private bool? _isCompactGameTrackerAvailable;
        private bool? _isLiveStreamAvailable;
        private bool _isEventStatsAvailable;
        private bool _isFlashBetAvailable;
        private string _selectedSegment;
        private string _sportRadarVisualizationUrl;
        private string _pageTitle;
        private string _leagueName;
        private List<Widget> _enabledWidgets;
        private InLineVideoViewModel _inLineVideoViewModel;
        private CompactGameTrackerViewModel _compactGameTrackerViewModel;
        private EventResponse _eventResponse;
        private ScrollingTabsViewModel _scrollingTabsViewModel;

        public EventDetailPageViewModel(string eventId, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker,
            IGamingNetworkEngine gamingNetworkEngine, IEventApiClient eventApiClient, IBetOffersPusherClient pusherClient, IRealTimeUpdatesRegistrar rtuRegistrar,
            TrendingBetsModule trendingBetsModule, WidgetsModule widgetsModule, ISameGameParlayReplaceSgpModal sameGameParlayReplaceSgpModal = null,
            ISameGameParlayDataProcessingService sameGameParlayDataProcessingService = null, bool isEventSpace = false)
        {
            _eventId = eventId;
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _xamarinTracker = xamarinTracker;
            _gamingNetworkEngine = gamingNetworkEngine;
            _eventApiClient = eventApiClient;
            _pusherClient = pusherClient;
            _rtuRegistrar = rtuRegistrar;
            _trendingBetsModule = trendingBetsModule;
            _widgetsModule = widgetsModule;
            _sameGameParlayReplaceSgpModal = sameGameParlayReplaceSgpModal;
            _sameGameParlayUtil = new SameGameParlayUtil(sameGameParlayDataProcessingService);
            _isEventSpace = isEventSpace;
            IsEventSpace = isEventSpace;
            IsTabCoordinationEnabled = FeatureManager.IsTabCoordinationEventPageEnabled();
            RefreshCommand = new Command(() => RefreshData(true));
            SGPViewModel.ButtonCommand = new Command(NavigateToSameGameParlayWebView);
            IsLoading = true;
            IsConnectedToUpdateChannels = true;
            Refresh(true);
        }

        #region IBaseEventPageViewModel, IHasAppHeader

        public IEventViewModel Event => _eventViewModel;

        public EventPageFooterViewModel FooterViewModel { get; } = new EventPageFooterViewModel();

        /// <summary>
        /// The IMG golf widget; none is built for the sportsbook event page here, so the page
        /// keeps the game tracker and live stream segments.
        /// </summary>
        public IIMGGolfWidgetViewModel GolfWidgetViewModel { get; } = new NoGolfWidgetViewModel();

        public string Title
        {
            get => PageTitle;
            set => PageTitle = value;
        }

        public Command TitleCommand { get; set; }

        #endregion

        public EventResponse EventResponse
        {
            get => _eventResponse;
            private set => SetProperty(ref _eventResponse, value);
        }

        public EventViewModel EventViewModel => _eventViewModel;

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public string LeagueName
        {
            get => _leagueName;
            private set => SetProperty(ref _leagueName, value);
        }

        public string DisplayGroupId { get; private set; }

        public string ActiveSiteExp => ProductConfigurationModule.ActiveSiteExperience;

        /// <summary>
        /// The groups the page lists: each subcategory's bet component, its header row naming the
        /// subcategory. (The master list keeps the same rows in one run, headers first.)
        /// </summary>
        public IEnumerable<object> MasterList => _betComponentGroups;

        public ScrollingTabsViewModel ScrollingTabsViewModel
        {
            get => _scrollingTabsViewModel;
            private set => SetProperty(ref _scrollingTabsViewModel, value);
        }

        public ScrollingTabsViewModel SecondaryScrollingTabsViewModel { get; private set; }

        public SameGameParlayButtonViewModel SGPViewModel { get; } = new SameGameParlayButtonViewModel();

        public Thickness SGPMargin => new Thickness(16, 8);

        public ALVITIA.Native.ViewModels.Promotions.PromotionViewModel StrapPromotionViewModel { get; private set; }

        public PromotionsCarouselViewModel PromotionsCarouselViewModel { get; private set; }

        public Command RefreshCommand { get; }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool IsGoingLive
        {
            get => _isGoingLive;
            set => SetProperty(ref _isGoingLive, value);
        }

        public bool IsConnectedToUpdateChannels { get; private set; }

        public bool IsClosingPage { get; private set; }

        /// <summary>
        /// Awaited at the end of each full refresh.
        /// </summary>
        public Func<Task> OnRefreshedAction { get; set; }

        public async Task RefreshAsync(bool forceRefreshData = false)
        {
            IsRefreshing = forceRefreshData && !IsLoading;
            _forceRefreshData = false;
            await RunEventCallAsync(ScrollingTabsViewModel?.TabController?.SelectedTabId ?? "0");
            IsLoading = false;
            IsRefreshing = false;
            if (OnRefreshedAction is not null)
            {
                await OnRefreshedAction();
            }
        }

        /// <summary>
        /// Reads the event and its markets, then shows the category of the tab given (the first
        /// when it is gone). An event the server does not know opens the not-found modal.
        /// </summary>
        private async Task RunEventCallAsync(string selectedTabId)
        {
            var response = await _eventApiClient.GetEvent(_eventId);
            if (response?.Event == null)
            {
                FooterViewModel.FooterState = FooterStateEnum.Bubble;
                LaunchEventNotFoundModal();
                return;
            }

            EventResponse = response;
            var anEvent = response.Event;
            if (_eventViewModel == null)
            {
                _eventViewModel = new EventViewModel(anEvent, EventViewMode.Header, _navigationContext);
                _eventViewModel.PropertyChanged += EventViewModel_PropertyChanged;
                _eventViewModel.PropertyChanged += OnItemPropertyChanged;
                OnPropertyChanged(nameof(Event));
                OnPropertyChanged(nameof(EventViewModel));
            }
            else
            {
                _eventViewModel.UpdateViewModel(anEvent);
            }

            _isLiveEvent = _eventViewModel.IsLive;
            PageTitle = anEvent.Name;
            LeagueName = anEvent.EventGroupName;
            DisplayGroupId = anEvent.DisplayGroupId;
            SGPViewModel.IsSGPButtonVisible = FeatureManager.IsSameGameParlayEnabled() && _eventViewModel.IsSameGameParlayEligible;
            _pusherChannelName = $"eventgroupv2-{anEvent.EventGroupId}";
            // A shown page listens to its league's channel from the first load on (its page
            // reconnects it each time it shows again).
            if (IsConnectedToUpdateChannels && !FeatureManager.IsRealTimeUpdatesSystemEventPageEnabled())
                _pusherClient?.Subscribe(_pusherChannelName, _subscriberKey);

            var categories = response.EventCategories ?? new List<EventCategories>();
            var tabIds = categories.Select(category => category.CategoryId.ToString()).ToList();
            if (!tabIds.Contains(selectedTabId))
            {
                selectedTabId = tabIds.FirstOrDefault() ?? "0";
            }

            if (ScrollingTabsViewModel == null || !ScrollingTabsViewModel.TabsItemsSource.Select(tab => tab.TabId).SequenceEqual(tabIds))
            {
                ScrollingTabsViewModel?.Dispose();
                ScrollingTabsViewModel = new ScrollingTabsViewModel(categories.Select(category => category.Name).ToList(), Color.Default, selectedTabId,
                    gamingNavigationContext: _navigationContext, tabIds: tabIds);
                ScrollingTabsViewModel.TabController.TabSelected += ScrollingTabs_TabSelected;
            }

            _selectedTabModel = ScrollingTabsViewModel.TabsItemsSource.FirstOrDefault(tab => tab.TabId == selectedTabId);
            ShowCategory(categories.FirstOrDefault(category => category.CategoryId.ToString() == selectedTabId));
            AddSportRadarViewIfValid();
            AddCompactSportRadarIfValid();
        }

        private void ScrollingTabs_TabSelected(object sender, string tabId)
        {
            _selectedTabModel = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab => tab.TabId == tabId);
            ReloadSelectionInformation(_selectedTabModel);
        }

        /// <summary>
        /// Shows the category of the tab given from the last event call.
        /// </summary>
        private void ReloadSelectionInformation(ITabViewModel tab, bool updateDisplayGroup = true)
        {
            var category = EventResponse?.EventCategories?.FirstOrDefault(c => c.CategoryId.ToString() == tab?.TabId);
            if (category == null)
            {
                return;
            }

            if (updateDisplayGroup)
            {
                DisplayGroupId = EventResponse.Event?.DisplayGroupId;
            }

            ShowCategory(category);
        }

        private void HandleSecondaryTabChanges() => ReloadSelectionInformation(_selectedTabModel, updateDisplayGroup: false);

        /// <summary>
        /// Builds each subcategory's bet component with the builder its component id names and
        /// lists them expanded under their headers.
        /// </summary>
        private void ShowCategory(EventCategories category)
        {
            _categoryName = category?.Name;
            DisposeComponentBuildersIfExist();
            var members = new List<IListMember>();
            var eventGroup = new Api.BetOfferApi.EventGroup
            {
                eventGroupId = EventResponse.Event.EventGroupId,
                displayGroupId = EventResponse.Event.DisplayGroupId,
                name = EventResponse.Event.EventGroupName,
                events = new List<Event> { EventResponse.Event },
            };
            var trackingData = new AdditionalBetslipTrackingData();
            foreach (var subcategory in category?.ComponetizedEventSubCategory ?? new List<EventSubCategory>())
            {
                var component = BetComponentBuilderFactory.Create(subcategory.ComponentId).BuildBetComponent(eventGroup, subcategory, _navigationContext, _appStorage,
                    _xamarinTracker, BetButtonHostPage.EventPage, trackingData);
                if (component == null)
                {
                    continue;
                }

                if (component.ViewModel == null)
                {
                    component.SetViewModel(new BetComponentViewModel(new List<string>(), Tuple.Create(eventGroup.eventGroupId, subcategory.SubCategoryName), subcategory.SubcategoryId));
                }

                component.ViewModel.EventGroupName = subcategory.SubCategoryName;
                component.ViewModel.IsEventGroupHeader = true;
                component.ViewModel.IsOnEventPage = true;
                component.BetComponentExpanded = BetComponentExpanded;
                component.BetComponentCollapsed = BetComponentCollapsed;
                component.BetComponentInlineExpanded = InlineExpand;
                component.BetComponentInlineCollapsed = InlineCollapse;
                _betComponents.Add(component);

                var header = new EventDetailSubcategoryViewModel(subcategory.SubCategoryName)
                {
                    Id = subcategory.SubcategoryId.ToString(),
                    BetComponent = component,
                    IsExpanded = true,
                    ExpandAction = ExpandSubcategory,
                    CollapseAction = CollapseSubcategory,
                };
                members.Add(header);
                members.AddRange(component.GetAllMembersForSubcategory());
            }

            _masterList.Clear();
            _masterList.AddRange(members);
            _betComponentGroups.Clear();
            foreach (var component in _betComponents)
            {
                _betComponentGroups.Add(component);
            }

            FooterViewModel.FooterState = members.Count == 0 ? FooterStateEnum.Bubble : FooterStateEnum.None;
        }

        private void DisposeComponentBuildersIfExist()
        {
            foreach (var component in _betComponents)
            {
                component.Dispose();
            }

            _betComponents.Clear();
            _betComponentGroups.Clear();
        }

        private Task RefreshSelectionsAsync() => GetPusherSubscriptions();

        /// <summary>
        /// The quick same game parlay tab lists the event's pre-packs, which this page does not
        /// load; selecting it leaves the list empty.
        /// </summary>
        private void ProcessQuickSGPTab()
        {
            _quickSGPTabLoaded = true;
            DisposeComponentBuildersIfExist();
            _masterList.Clear();
            IsRefreshing = false;
        }

        private void ProcessQuickSGPTab(object sender, EventArgs e) => ProcessQuickSGPTab();

        private void PrePackFilters_OnClickCommand(object sender, TabSelectedEventArgs e) => ProcessQuickSGPTab();

        private void NavigateToSameGameParlayWebView()
        {
            _sameGameParlayUtil.NavigateToSameGameParlayWebViewPage(_eventViewModel, "EventPage");
        }

        public bool OfferUpdateIDsAreUsed(string offerUpdateEventId, string offerUpdateSubcategoryId)
        {
            return offerUpdateEventId == EventResponse?.Event?.EventId
                && EventResponse.EventCategories?.Any(category => category.ComponetizedEventSubCategory?.Any(s => s.SubcategoryId.ToString() == offerUpdateSubcategoryId) == true) == true;
        }

        public void Dispose()
        {
            IsClosingPage = true;
            UnsubscribeFromUpdateChannels();
            DisposeComponentBuildersIfExist();
            _masterList.Clear();
            if (_eventViewModel != null)
            {
                _eventViewModel.PropertyChanged -= EventViewModel_PropertyChanged;
                _eventViewModel.PropertyChanged -= OnItemPropertyChanged;
                _eventViewModel.Dispose();
            }

            ScrollingTabsViewModel?.Dispose();
        }

        /// <summary>
        /// Alerts of a failed refresh are shown only while the device is online.
        /// </summary>
        private static class ExceptionManager
        {
            public static bool CanShowAlert => Connectivity.NetworkAccess == NetworkAccess.Internet;
        }

        private static class LogTags
        {
            public const string UPDATE_BETVIEWMODELS = "UpdateBetViewModels";
        }

        private static class Logger
        {
            public static void Debug(string tag, Exception ex, string message) => LogManager.GetLogger(tag).Debug(message, ex);
        }

        private static class SportsbookConstant
        {
            public const string SGP_RENAMED_TAB_INDEX = "QuickSGP";
        }

        /// <summary>
        /// The page's golf widget when none is shown.
        /// </summary>
        private sealed class NoGolfWidgetViewModel : IIMGGolfWidgetViewModel
        {
            public string TournamentId => null;
            public bool IsIMGGolfLivestreamEnabled => false;
            public bool IsIMGGolfWidgetEventPageEnabled => false;
            public Action<ContextUpdateMessageData> OnWidgetContextUpdateAction => null;
            public Action<string> OnMarketGroupTabSelectedAction { get; set; }
            public Task<(string jwt, long exp)> GetImgAuthToken() => Task.FromResult<(string, long)>((null, 0));
            public void OnExpand() { }
            public void OnCollapse() { }
        }
    }
}
