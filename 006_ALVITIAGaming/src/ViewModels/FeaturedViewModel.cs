using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Api.LiveBetOffers;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The live in-play tab's view model: the featured live display groups from the sportsbook,
    /// one bet component per featured subcategory and league with its live events (built as the
    /// league page builds its own), the tabs of the sports and subcategories, and what the page
    /// shows (loading, the games, or the no-live-games text).
    /// </summary>
    public partial class FeaturedViewModel : BaseViewModel
    {
        /// <summary>
        /// The state an event's status carries while it is being played; pushed events in any
        /// other state leave the live lists.
        /// </summary>
        public const string LIVE_EVENT_STATE = "STARTED";

        /// <summary>
        /// Set by the main page from the feature flags when it loads.
        /// </summary>
        public static bool IsStraplineFeatureEnabled { get; set; }

        private readonly IFeaturedBetOffersApiClient _featuredBetOffersApiClient;
        private readonly FeaturedBetOffersApiClient.DisplayGroupsRequest _displayGroupsRequest;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IPromotionsStateRepository _promotionsStateRepository;
        private readonly IAppStorage _appStorage;
        private LiveInPlayPageStatus _pageStatus = LiveInPlayPageStatus.Loading;
        private bool _isInitialLoad = true;
        private bool _isRefreshing;
        private bool _isLoading;

        public FeaturedViewModel(
            IFeaturedBetOffersApiClient featuredBetOffersApiClient,
            ISportsModule sportsModule,
            IGamingNavigationContext navigationContext,
            BetOfferApiClient betOfferApiClient,
            FeaturedBetOffersApiClient.DisplayGroupsRequest displayGroupsRequest,
            IAppStorage appStorage,
            IGamingNetworkEngine networkEngine,
            IXamarinTracker xamarinTracker,
            IBetOffersPusherClient betOffersPusherClient,
            IMiriLorTracer tracer,
            IPromotionsStateRepository promotionsStateRepository,
            IRealTimeUpdatesRegistrar rtuRegistrar)
        {
            _featuredBetOffersApiClient = featuredBetOffersApiClient;
            _displayGroupsRequest = displayGroupsRequest;
            _xamarinTracker = xamarinTracker;
            _navigationContext = navigationContext;
            _promotionsStateRepository = promotionsStateRepository;
            _appStorage = appStorage;
            RefreshCommand = new Command(async () => await RefreshAsync());
            // The live games' pushes (scores, states) reach their rows through this channel.
            betOffersPusherClient?.Subscribe(Utilities.BetOffersPusherClient.LiveChannel, nameof(FeaturedViewModel) + displayGroupsRequest);
        }

        public Command RefreshCommand { get; }

        /// <summary>
        /// The In-Game zone's first strapline promotion, over the tabs.
        /// </summary>
        public ALVITIA.Native.ViewModels.Promotions.PromotionViewModel StrapPromotionViewModel { get; private set; }

        public bool ShouldShowPromoStrap => StrapPromotionViewModel != null;

        /// <summary>
        /// Completed by the page the first time it is shown.
        /// </summary>
        public TaskCompletionSource<bool> HasPageBeenDisplayed { get; } = new TaskCompletionSource<bool>();

        /// <summary>
        /// Completed when the first load has finished, whether or not it found live games.
        /// </summary>
        public TaskCompletionSource<bool> HasDataBeenLoaded { get; } = new TaskCompletionSource<bool>();

        public LiveInPlayPageStatus PageStatus
        {
            get => _pageStatus;
            private set
            {
                if (SetProperty(ref _pageStatus, value))
                {
                    OnPropertyChanged(nameof(IsNoLiveGameTextShown));
                    OnPropertyChanged(nameof(IsCategoryBarVisible));
                }
            }
        }

        /// <summary>
        /// True until the first load has finished; the page shows its skeleton meanwhile.
        /// </summary>
        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            private set => SetProperty(ref _isInitialLoad, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            private set => SetProperty(ref _isLoading, value);
        }

        public bool IsNoLiveGameTextShown => PageStatus == LiveInPlayPageStatus.NoLiveGames || PageStatus == LiveInPlayPageStatus.Error;

        public bool IsCategoryBarVisible => PageStatus == LiveInPlayPageStatus.LiveGames;

        public string NoOffersLabelText1 => PageStatus == LiveInPlayPageStatus.Error ? Strings.NoOffersLivePageErrorBodyText : Strings.NoOffersLivePageBodyText1;

        public string NoOffersLabelText2 => PageStatus == LiveInPlayPageStatus.Error ? "" : Strings.NoOffersLivePageBodyText2;

        public string NoOffersButtonText => PageStatus == LiveInPlayPageStatus.Error ? Strings.NoOffersLivePageErrorButtonText : Strings.NoOffersRefreshButton;

        /// <summary>
        /// The button under the no-live-games text loads the live games again.
        /// </summary>
        public Command NoOffersButtonCommand => RefreshCommand;

        /// <summary>
        /// The tabs over the list: the sports with live games, and under them their subcategories.
        /// </summary>
        public ScrollingTabsViewModel ScrollingTabsViewModel { get; private set; }

        public ScrollingTabsViewModel SecondaryScrollingTabsViewModel { get; private set; }

        /// <summary>
        /// One bet component per featured subcategory and league, holding its live events' offers.
        /// </summary>
        public ObservableCollection<BetComponent> MasterList { get; } = new ObservableCollection<BetComponent>();

        public int TotalLiveEvents { get; private set; }

        private async Task RefreshAsync()
        {
            IsLoading = IsInitialLoad;
            try
            {
                var response = await _featuredBetOffersApiClient.GetPagedFeaturedDisplayGroup(_displayGroupsRequest);
                if (response == null || response.ErrorStatus != null)
                {
                    PageStatus = LiveInPlayPageStatus.Error;
                    return;
                }

                var sports = (response.FeaturedDisplayGroups ?? new List<FeaturedDisplayGroup>())
                    .Select(displayGroup => (displayGroup.Name, Subcategories: (displayGroup.FeaturedSubcategories ?? new List<FeaturedSubcategory>())
                        .Where(subcategory => subcategory.Events?.Any(e => e.EventStatus?.State == LIVE_EVENT_STATE) == true).ToList()))
                    .Where(sport => sport.Subcategories.Count > 0)
                    .ToList();
                var subcategories = sports.SelectMany(sport => sport.Subcategories).ToList();

                foreach (var old in MasterList)
                {
                    old.Dispose();
                }
                MasterList.Clear();
                foreach (var subcategory in subcategories)
                {
                    foreach (var offers in subcategory.FeaturedEventGroupSubcategories ?? new List<FeaturedEventGroupSubcategory>())
                    {
                        var component = BuildBetComponent(subcategory, offers);
                        if (component != null)
                        {
                            MasterList.Add(component);
                        }
                    }
                }
                ScrollingTabsViewModel = new ScrollingTabsViewModel(sports.Select(sport => sport.Name).ToList(), Color.Default, gamingNavigationContext: _navigationContext);
                SecondaryScrollingTabsViewModel = new ScrollingTabsViewModel(sports.FirstOrDefault().Subcategories?.Select(subcategory => subcategory.SubcategoryName).ToList(),
                    Color.Default, areSecondaryTabs: true, gamingNavigationContext: _navigationContext);
                OnPropertyChanged(nameof(ScrollingTabsViewModel));
                OnPropertyChanged(nameof(SecondaryScrollingTabsViewModel));
                TotalLiveEvents = subcategories.Sum(subcategory => subcategory.Events.Count(e => e.EventStatus?.State == LIVE_EVENT_STATE));
                OnPropertyChanged(nameof(TotalLiveEvents));
                PageStatus = MasterList.Count > 0 ? LiveInPlayPageStatus.LiveGames : LiveInPlayPageStatus.NoLiveGames;
            }
            catch (Exception e)
            {
                e.Track();
                PageStatus = LiveInPlayPageStatus.Error;
            }
            finally
            {
                OnPropertyChanged(nameof(NoOffersLabelText1));
                OnPropertyChanged(nameof(NoOffersLabelText2));
                OnPropertyChanged(nameof(NoOffersButtonText));
                SetStraplinePromotion();
                IsLoading = false;
                IsRefreshing = false;
                IsInitialLoad = false;
                HasDataBeenLoaded.TrySetResult(true);
            }
        }

        /// <summary>
        /// The component of one league's offers in a featured subcategory, over its live events;
        /// null when none of them is live.
        /// </summary>
        private BetComponent BuildBetComponent(FeaturedSubcategory subcategory, FeaturedEventGroupSubcategory offers)
        {
            var events = subcategory.Events.Where(e => e.EventStatus?.State == LIVE_EVENT_STATE && e.EventGroupId == offers.EventGroupId).ToList();
            if (events.Count == 0)
            {
                return null;
            }

            var eventGroup = new EventGroup { eventGroupId = offers.EventGroupId, name = offers.EventGroupName, events = events };
            var trackingData = new AdditionalBetslipTrackingData
            {
                SubcategoryName = subcategory.SubcategoryName,
                MappedComponentId = offers.ComponentId,
                PageId = offers.EventGroupId
            };
            var component = BetComponentBuilderFactory.Create(offers.ComponentId).BuildBetComponent(eventGroup, offers, _navigationContext,
                _appStorage, _xamarinTracker, BetButtonHostPage.LivePage, trackingData);
            component.SetViewModel(SportListMemberFactory.CreateBetComponentViewModel(null, new Tuple<string, string>(offers.EventGroupId, subcategory.SubcategoryName)));
            return component;
        }

        /// <summary>
        /// With the strapline feature on for the In-Game zone, its first strapline shows over the
        /// tabs.
        /// </summary>
        private void SetStraplinePromotion()
        {
            StrapPromotionViewModel = IsStraplineFeatureEnabled
                ? HomePageViewModel.StraplinePromotion(_promotionsStateRepository, StraplineZoneEnum.NativeLiveInGameZone, _navigationContext, _xamarinTracker)
                : null;
            OnPropertyChanged(nameof(StrapPromotionViewModel));
            OnPropertyChanged(nameof(ShouldShowPromoStrap));
        }
    }
}
