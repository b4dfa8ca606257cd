using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.BetOfferApi;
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
    /// one list group per featured subcategory with its live events, and what the page shows
    /// (loading, the games, or the no-live-games text).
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
        /// The tabs over the list; the list shows every live group, so none are built.
        /// </summary>
        public ScrollingTabsViewModel ScrollingTabsViewModel { get; private set; }

        /// <summary>
        /// One group per featured subcategory, holding its live events; the group's name is the
        /// subcategory's.
        /// </summary>
        public ObservableCollection<LiveEventsGroup> MasterList { get; } = new ObservableCollection<LiveEventsGroup>();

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

                var groups = (response.FeaturedDisplayGroups ?? new List<FeaturedDisplayGroup>())
                    .SelectMany(displayGroup => displayGroup.FeaturedSubcategories ?? new List<FeaturedSubcategory>())
                    .Where(subcategory => subcategory.Events?.Any(e => e.EventStatus?.State == LIVE_EVENT_STATE) == true)
                    .Select(subcategory => new LiveEventsGroup(subcategory.SubcategoryName, subcategory.Events.Where(e => e.EventStatus?.State == LIVE_EVENT_STATE)))
                    .ToList();

                MasterList.Clear();
                foreach (var group in groups)
                {
                    MasterList.Add(group);
                }
                TotalLiveEvents = groups.Sum(group => group.Count);
                OnPropertyChanged(nameof(TotalLiveEvents));
                PageStatus = groups.Count > 0 ? LiveInPlayPageStatus.LiveGames : LiveInPlayPageStatus.NoLiveGames;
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

    /// <summary>
    /// The live events of one featured subcategory, as one group of the In-Game list.
    /// </summary>
    public class LiveEventsGroup : List<ALVITIA.Native.Api.SportingEvents.Contracts.Event>
    {
        public LiveEventsGroup(string name, IEnumerable<ALVITIA.Native.Api.SportingEvents.Contracts.Event> events) : base(events)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
