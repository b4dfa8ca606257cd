using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Repositories;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The home tab's view model: the product bar over the page (sportsbook, and casino where the
    /// casino is on), the quick links, the favorites widget, the zone tabs and the list of widgets,
    /// and the footer. The loading starts when it is built; WaitForLoading awaits it.
    /// </summary>
    public class HomePageViewModel : PusherViewModel
    {
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly ISiteMaintenanceBannerModule _siteMaintenanceBannerModule;
        private readonly Task _loading;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly BetComponentWidgetModelBuilder _betComponentWidgetModelBuilder;
        private readonly IBetSlipService _betSlipService;
        private List<ITabViewModel> _zoneTabs = new List<ITabViewModel>();
        private string _selectedTabId;
        private bool _isRefreshing;
        private bool _areInitialWidgetsLoaded;
        private bool _isSiteMaintenanceBannerVisible;
        private SiteMaintenanceBannerViewModel _siteMaintenanceBannerVM;
        private double _headerHeight;
        private ALVITIA.Native.ViewModels.Promotions.PromotionViewModel _strapPromotionViewModel;

        /// <summary>
        /// Set by the main page from the feature flags when it loads.
        /// </summary>
        public static bool IsStraplineFeatureEnabled { get; set; }

        public HomePageViewModel(
            ICarouselCardApiClient offerCardApiClient,
            ISportsModule sportsModule,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IGamingNetworkEngine networkEngine,
            IXamarinTracker xamarinTracker,
            IBetOffersPusherClient betOffersPusherClient,
            ICasinoModule casinoModule,
            ISiteMaintenanceBannerModule siteMaintenanceBannerModule,
            ITeamLogosRepository teamLogosRepository,
            BetComponentWidgetModelBuilder betComponentWidgetModelBuilder,
            IRealTimeUpdatesRegistrar rtuRegistrar,
            IBetSlipService betSlipService)
        {
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _siteMaintenanceBannerModule = siteMaintenanceBannerModule;
            _networkEngine = networkEngine;
            _betComponentWidgetModelBuilder = betComponentWidgetModelBuilder;
            _betSlipService = betSlipService;

            var products = new List<MultiProdTab> { MultiProdTab.Sportsbook };
            if (FeatureManager.IsCasinoEnabled() && !FeatureManager.IsCasinoInBottomNavEnabled())
            {
                products.Add(MultiProdTab.Casino);
            }
            if (FeatureManager.IsPokerEnabled())
            {
                products.Add(MultiProdTab.Poker);
            }
            NetworkBarViewModel = new ScrollingTabsViewModel(products);

            ScrollingQuickLinksViewModel = new ScrollingQuickLinksViewModel(navigationContext);
            FavoritesWidgetViewModel = new FavoritesWidgetViewModel(
                App.DependencyLocator.Get<IAuthenticationModule>(),
                App.DependencyLocator.Get<IFavoritesLocalStorageService>(),
                true);
            // The promotions load beside the feed: a strapline fetched after it shows once it is in.
            App.DependencyLocator.Get<IPromotionsStateRepository>().Updated += (_, __) => Device.BeginInvokeOnMainThread(SetStraplinePromotion);
            ZoneTabController = new TabController();
            ZoneTabController.TabSelected += (_, tabId) => SelectedTabId = tabId;
            RefreshCommand = new Command(async () =>
            {
                IsRefreshing = true;
                try
                {
                    await LoadAsync();
                }
                finally
                {
                    IsRefreshing = false;
                }
            });

            if (_siteMaintenanceBannerModule != null)
            {
                _siteMaintenanceBannerModule.EnableSiteMaintenanceBanner += (_, banner) =>
                {
                    SiteMaintenanceBannerVM = new SiteMaintenanceBannerViewModel(banner, appStorage, () => IsSiteMaintenanceBannerVisible = false);
                    IsSiteMaintenanceBannerVisible = true;
                };
                _siteMaintenanceBannerModule.DisableSiteMaintenanceBanner += (_, _) => IsSiteMaintenanceBannerVisible = false;
            }

            _loading = LoadAsync();
        }

        public ScrollingTabsViewModel NetworkBarViewModel { get; }

        public ScrollingQuickLinksViewModel ScrollingQuickLinksViewModel { get; }

        public FavoritesDismissableWidgetViewModel FavoritesWidgetViewModel { get; }

        public TabController ZoneTabController { get; }

        /// <summary>
        /// One tab per zone of the home page's widgets.
        /// </summary>
        public List<ITabViewModel> ZoneTabs
        {
            get => _zoneTabs;
            private set => SetProperty(ref _zoneTabs, value);
        }

        public string SelectedTabId
        {
            get => _selectedTabId;
            set => SetProperty(ref _selectedTabId, value);
        }

        /// <summary>
        /// The rows of the home feed, in the order they are shown.
        /// </summary>
        public ObservableCollection<object> ListOfWidgets { get; } = new ObservableCollection<object>();

        /// <summary>
        /// The index of the row last in the middle of the screen, reported by Scrolled.
        /// </summary>
        public int LastCenterItemIndex { get; private set; }

        /// <summary>
        /// When a header tap last asked the feed to scroll to the selected zone.
        /// </summary>
        public DateTime ScrollToItemTimestamp { get; set; }

        public Command RefreshCommand { get; }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        public bool AreInitialWidgetsLoaded
        {
            get => _areInitialWidgetsLoaded;
            private set => SetProperty(ref _areInitialWidgetsLoaded, value);
        }

        public bool AreQuickLinksVisible => ScrollingQuickLinksViewModel.AreQuickLinksVisible;

        public bool IsSiteMaintenanceBannerVisible
        {
            get => _isSiteMaintenanceBannerVisible;
            private set => SetProperty(ref _isSiteMaintenanceBannerVisible, value);
        }

        public SiteMaintenanceBannerViewModel SiteMaintenanceBannerVM
        {
            get => _siteMaintenanceBannerVM;
            private set => SetProperty(ref _siteMaintenanceBannerVM, value);
        }

        /// <summary>
        /// The home zone's first strapline promotion, over the feed.
        /// </summary>
        public ALVITIA.Native.ViewModels.Promotions.PromotionViewModel StrapPromotionViewModel
        {
            get => _strapPromotionViewModel;
            private set => SetProperty(ref _strapPromotionViewModel, value, onChanged: () => OnPropertyChanged(nameof(ShouldShowPromoStrap)));
        }

        public bool ShouldShowPromoStrap => StrapPromotionViewModel != null;

        public double HeaderHeight
        {
            get => _headerHeight;
            set => SetProperty(ref _headerHeight, value);
        }

        /// <summary>
        /// The page at the foot of the feed; the product config names none for the sportsbook, so
        /// the footer stays hidden.
        /// </summary>
        public string FooterUrl { get; private set; }

        public bool IsFooterVisible => !string.IsNullOrEmpty(FooterUrl);

        public Task WaitForLoading() => _loading;

        /// <summary>
        /// The feed reports the row in the middle of the screen; the zone holding it becomes the
        /// selected zone tab while the user scrolls.
        /// </summary>
        public void Scrolled(int centerItemIndex, bool isUserScroll)
        {
            LastCenterItemIndex = centerItemIndex;
            if (isUserScroll && ListOfWidgets.ElementAtOrDefault(centerItemIndex) is ITabViewModel zone)
            {
                SelectedTabId = zone.TabId;
            }
        }

        public void TabClicked(string tabId)
        {
            ScrollToItemTimestamp = DateTime.UtcNow;
            SelectedTabId = tabId;
            _xamarinTracker?.TrackEvent("Tap", new Dictionary<string, object>
            {
                { "Component", "HomePageZoneTab" },
                { "TabId", tabId ?? "" }
            });
        }

        private async Task LoadAsync()
        {
            await ScrollingQuickLinksViewModel.SetQuickLinks();
            OnPropertyChanged(nameof(AreQuickLinksVisible));
            if (_siteMaintenanceBannerModule != null)
            {
                await _siteMaintenanceBannerModule.EnsureBannerShownIfNeeded();
            }
            var widgetsModule = App.DependencyLocator.Get<WidgetsModule>();
            await widgetsModule.FinishInitialLoad();
            var adapter = new WidgetListAdapter(widgetsModule.GetHomePageZones(), _betComponentWidgetModelBuilder,
                await widgetsModule.GetMerchandizingWidgetsForPageAsync(WidgetPage.Home, _betSlipService), _navigationContext, _networkEngine,
                App.DependencyLocator.Get<IAuthenticationModule>());
            ListOfWidgets.Clear();
            adapter.FlattenedList?.ToList().ForEach(ListOfWidgets.Add);
            ZoneTabs = adapter.ZoneTabs?.Cast<ITabViewModel>().ToList() ?? new List<ITabViewModel>();
            SetStraplinePromotion();
            AreInitialWidgetsLoaded = true;
        }

        private void SetStraplinePromotion() => StrapPromotionViewModel = IsStraplineFeatureEnabled
            ? StraplinePromotion(App.DependencyLocator.Get<IPromotionsStateRepository>(), StraplineZoneEnum.NativeHomeScreenZone, _navigationContext, _xamarinTracker)
            : null;

        /// <summary>
        /// The first of the zone's straplines in the promotions last fetched, as the strip over a
        /// page shows it, its taps tracked; null when the zone has none.
        /// </summary>
        internal static ALVITIA.Native.ViewModels.Promotions.PromotionViewModel StraplinePromotion(IPromotionsStateRepository promotionsStateRepository,
            StraplineZoneEnum zone, IGamingNavigationContext navigationContext, IXamarinTracker xamarinTracker)
        {
            var promo = promotionsStateRepository?.GetStraplinesForZone(zone).FirstOrDefault();
            if (promo == null)
            {
                return null;
            }

            var strap = new ALVITIA.Native.ViewModels.Promotions.PromotionViewModel(promo, navigationContext, false, "Strapline", "sportsbook", true);
            strap.TrackClick += (_, click) => xamarinTracker?.TrackEvent(click.eventName, click.props);
            return strap;
        }
    }
}
