using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Betting.Api.Enterprise.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.Utilities.PrePack;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The view model of a LeaguePage: the league's event group from the bet offer api, each
    /// subcategory of its first offer category laid out by the builder its component id names
    /// (as the sport page does for a league's first subcategory), kept live through the league's
    /// pusher endpoint. The main page switches the league strapline on for all league pages, the
    /// tabs name the page by its title, and the sport page and the sb/league link open it.
    /// </summary>
    public class LeaguePageViewModel : BaseViewModel, IDisposable
    {
        static long _subscriberCount;
        readonly string _subscriberKey;
        readonly IGamingNavigationContext _navigationContext;
        readonly ISportsModule _sportsModule;
        readonly BetOfferApiClient _betOfferApiClient;
        readonly IAppStorage _appStorage;
        readonly IXamarinTracker _xamarinTracker;
        readonly IBetOffersPusherClient _pusherClient;
        RangedObservableCollection<BetComponent> _masterList = new RangedObservableCollection<BetComponent>();
        bool _isLoading;
        bool _isRefreshing;

        public LeaguePageViewModel()
        {
        }

        public LeaguePageViewModel(IGamingNavigationContext navigationContext, ISportsModule sportsModule, BetOfferApiClient betOfferApiClient,
            IAppStorage appStorage, IGamingNetworkEngine networkEngine, IXamarinTracker xamarinTracker, IBetOffersPusherClient pusherClient,
            IMiriLorTracer tracer, IPromotionsStateRepository promotionsStateRepository, IEnterprisePrePackPushApiClient enterprisePrePackPushApiClient,
            IPrePackSgpMessageUtil prePackSgpMessageUtil, ISameGameParlayPrePackUtil sameGameParlayPrePackUtil, ILivestreamApiClient livestreamApiClient,
            ISameGameParlayUtil sameGameParlayUtil, LeaguePage page, string eventGroupId, string displayGroupId, string leagueName, string sportName = null)
        {
            _subscriberKey = $"{GetType()}-{++_subscriberCount}";
            _navigationContext = navigationContext;
            _sportsModule = sportsModule;
            _betOfferApiClient = betOfferApiClient;
            _appStorage = appStorage;
            _xamarinTracker = xamarinTracker;
            _pusherClient = pusherClient;
            EventGroupId = eventGroupId;
            DisplayGroupId = displayGroupId;
            SportName = sportName;
            PageTitle = leagueName;
            DoInitialLoad();
        }

        public string EventGroupId { get; }

        public string DisplayGroupId { get; }

        public string SportName { get; }

        public static bool IsStraplineFeatureEnabled { get; set; }

        private string _pageTitle;

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public RangedObservableCollection<BetComponent> MasterList
        {
            get => _masterList;
            private set => SetProperty(ref _masterList, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public ICommand RefreshCommand => new Command(async () =>
        {
            IsRefreshing = true;
            await PopulateEventGroup();
            IsRefreshing = false;
        });

        async void DoInitialLoad()
        {
            IsLoading = true;
            _pusherClient.Subscribe($"eventgroupv2-{EventGroupId}", _subscriberKey);
            await PopulateEventGroup();
            IsLoading = false;
        }

        async Task PopulateEventGroup()
        {
            var eventGroup = await _betOfferApiClient.GetEventGroup(EventGroupId);
            if (string.IsNullOrEmpty(PageTitle))
            {
                PageTitle = eventGroup?.name;
            }

            var masterList = new RangedObservableCollection<BetComponent>();
            var descriptors = eventGroup?.offerCategories?.FirstOrDefault()?.offerSubcategoryDescriptors;
            foreach (var subcategory in descriptors?.Select(d => d.offerSubcategory).Where(s => s != null) ?? Enumerable.Empty<OfferSubcategory>())
            {
                var trackingData = new AdditionalBetslipTrackingData
                {
                    SubcategoryName = subcategory.Name,
                    MappedComponentId = subcategory.ComponentId,
                    PageId = EventGroupId
                };
                var component = BetComponentBuilderFactory.Create(subcategory.ComponentId).BuildBetComponent(eventGroup, subcategory, _navigationContext,
                    _appStorage, _xamarinTracker, BetButtonHostPage.LeaguePage, trackingData);
                component.SetViewModel(SportListMemberFactory.CreateBetComponentViewModel(null, new Tuple<string, string>(EventGroupId, subcategory.Name)));
                masterList.Add(component);
            }

            var sportColor = await _sportsModule.GetPrimaryColor(DisplayGroupId);
            foreach (var component in masterList)
            {
                component.ViewModel.SportColor = sportColor;
            }

            var old = MasterList;
            MasterList = masterList;
            foreach (var component in old)
            {
                component.Dispose();
            }
        }

        public void Dispose()
        {
            foreach (var component in MasterList)
            {
                component.Dispose();
            }
            MasterList.Clear();
            _pusherClient.ClearNewOffersCache(_subscriberKey);
            _pusherClient.UnsubscribeAll(_subscriberKey);
        }
    }
}
