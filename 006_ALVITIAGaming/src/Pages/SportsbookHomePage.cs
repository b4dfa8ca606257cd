using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Flows;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.HomePageViews;
using ALVITIA.Gaming.Views.MultiProductBarViews;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Inf.Native.Utilities;
using FendeFen.EventTracker.DependencyServices;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The sportsbook's home page: the product bar, and under it the sportsbook feed (zones, quick
    /// links, widgets) or the casino, as the bar selects. When it first appears the onboarding runs
    /// and the home-page-shown event goes out once per install.
    /// </summary>
    public class SportsbookHomePage : HomePage
    {
        private readonly IAppStorage _appStorage;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IBrazeService _brazeService;
        private readonly IOnboardingManager _onboardingManager;
        private readonly IXamarinTracker _tracker;
        private readonly HomePageZones _zones;
        private readonly Grid _contentGrid;
        private MultiProdCasinoView _casinoView;
        private PokerView _pokerView;
        private HomePageViewModel _viewModel;

        public SportsbookHomePage(IAppStorage appStorage, INavigationContext navigationContext, IGamingNetworkEngine networkEngine,
            IGeoLocationModule geoLocationModule, IBrazeService brazeService, IAuthenticationModule authenticationModule,
            IPlaySpanModule playSpanModule, IOnboardingManager onboardingManager, IXamarinTracker tracker)
        {
            _appStorage = appStorage;
            _authenticationModule = authenticationModule;
            _brazeService = brazeService;
            _onboardingManager = onboardingManager;
            _tracker = tracker;

            var productBar = new PrimaryScrollingTabs { AutomationId = "HomePageProductBar", ShouldSelectWithTabController = true };
            productBar.SetBinding(ScrollingTabs.TabsItemsSourceProperty, $"{nameof(HomePageViewModel.NetworkBarViewModel)}.{nameof(ScrollingTabsViewModel.TabsItemsSource)}");
            productBar.SetBinding(ScrollingTabs.TabControllerProperty, $"{nameof(HomePageViewModel.NetworkBarViewModel)}.{nameof(ScrollingTabsViewModel.TabController)}");

            _zones = new HomePageZones();
            _contentGrid = new Grid { Children = { _zones } };
            HomepageContent = _zones;

            var grid = new Grid { RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.Children.Add(productBar, 0, 0);
            grid.Children.Add(_contentGrid, 0, 1);
            var betSlipView = new MinimizedBetSlipView { VerticalOptions = LayoutOptions.End };
            grid.Children.Add(betSlipView, 0, 1);
            SetMinimizedBetSlip(betSlipView);
            Content = grid;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_viewModel != null)
            {
                _viewModel.NetworkBarViewModel.TabController.TabSelected -= OnProductSelected;
            }
            _viewModel = BindingContext as HomePageViewModel;
            if (_viewModel != null)
            {
                _viewModel.NetworkBarViewModel.TabController.TabSelected += OnProductSelected;
            }
        }

        /// <summary>
        /// The product bar's casino and poker tabs show their product over the feed; any other tab the feed. All
        /// stay in the page (a feed taken out of it lets go of its list). The switch tells the
        /// other parts the product shown.
        /// </summary>
        private void OnProductSelected(object sender, string tabId)
        {
            if (tabId == MultiProdTab.Casino.TabId && _casinoView == null)
            {
                _casinoView = new MultiProdCasinoView();
                _contentGrid.Children.Add(_casinoView);
                SetCasinoContentAsync(_casinoView);
            }
            else if (tabId == MultiProdTab.Poker.TabId && _pokerView == null)
            {
                _pokerView = new PokerView { BindingContext = new PokerViewModel(App.DependencyLocator.Get<ALVITIA.Native.Api.StaticResource.IStaticResourceApiClient>(), App.DependencyLocator.Get<ALVITIA.Poker.Services.IPokerEventTrackingService>()) };
                _contentGrid.Children.Add(_pokerView);
            }
            HomepageContent = tabId == MultiProdTab.Casino.TabId ? _casinoView : tabId == MultiProdTab.Poker.TabId ? _pokerView : _zones;
            _zones.IsVisible = HomepageContent == _zones;
            if (_casinoView != null)
            {
                _casinoView.IsVisible = HomepageContent == _casinoView;
            }
            if (_pokerView != null)
            {
                _pokerView.IsVisible = HomepageContent == _pokerView;
            }
            SafeMessagingCenter.Send(Application.Current, nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged), tabId);
        }

        /// <summary>The casino lobby replaces the casino view's spinner once it is built.</summary>
        private static async void SetCasinoContentAsync(MultiProdCasinoView casinoView) =>
            casinoView.SetContentView(await new MultiProdCasinoViewModel(App.DependencyLocator.Get<ALVITIA.Casino.ICasinoModule>()).GetCasinoContentViewAsync());

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _viewModel?.FavoritesWidgetViewModel?.Subscribe();
            _zones.OnAppearing();
            PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
            _onboardingManager?.Start();
            MinimizedBetslipUtil.ShouldShowOrHide(this, App.DependencyLocator.Get<INavigationContext>());
            LogHomePageShown();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _viewModel?.FavoritesWidgetViewModel?.Unsubscribe();
        }

        public void ScrollToTop()
        {
            if (HomepageContent is HomePageZones zones)
            {
                zones.ScrollToTop();
            }
        }

        /// <summary>
        /// Sends the home-page-shown event once per install, with the promo code and campaign the
        /// user came in with; the deposit event clears those once this one has been sent.
        /// </summary>
        private void LogHomePageShown()
        {
            if (_appStorage == null || _appStorage.ContainsSetting(AppStorageSettingKey.HomePageShownBrazeEventSent))
            {
                return;
            }

            var properties = new Dictionary<string, object>
            {
                ["username"] = _authenticationModule?.Identity?.Username ?? ""
            };
            if (_appStorage.ContainsSetting(Ident.Native.Authentication.Misc.AppStorageSettingKey.PromoCode))
            {
                properties["promoCode"] = _appStorage.GetSetting<string>(Ident.Native.Authentication.Misc.AppStorageSettingKey.PromoCode);
            }
            if (_appStorage.ContainsSetting(AppStorageSettingKey.GatewayId))
            {
                properties["campaignId"] = _appStorage.GetSetting<string>(AppStorageSettingKey.GatewayId);
            }

            _brazeService?.LogCustomEvent("HomePageShown", properties);
            _appStorage.SetSetting(AppStorageSettingKey.HomePageShownBrazeEventSent, true);
        }
    }
}
