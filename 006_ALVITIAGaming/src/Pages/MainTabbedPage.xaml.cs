/*
 * Builds and manages the app's bottom-tab shell: Home, an In-Game or Casino slot, My Bets, All
 * Sports or Casino, and Promotions. Reset is the entry point. It resolves services, builds each
 * tab's NavigationPage with its header and bottom bar item, then reorders Children through
 * SwapAllPages under the _swappingPages flag. _tabPageTrackingNames runs parallel to Children by
 * index, so tab switches map a Children index to a tracking name, bar colours and per-tab setup in
 * HandleCurrentPageChanged. The In-Game and Casino roots are built or rebuilt the first time their
 * tab becomes current. Re-tapping a tab pops its inner stack or scrolls its root page to the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Flows;
using ALVITIA.Gaming.Api.RewardsApi;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.Extensions;
using CarouselView.FormsPlugin.Abstractions;
using Rg.Plugins.Popup.Services;
using ALVITIA.Betting;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Gaming.Xit.ObnoLia;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ContentPage = Xamarin.Forms.ContentPage;

namespace ALVITIA.Gaming.Pages
{
    public partial class MainTabbedPage : TabbedPage
    {
        /// <summary>
        /// Parallel to Children by index, so entry i is the tracking name of tab i. SwapAllPages
        /// rebuilds it together with Children, and GetTabNameByIndex reads it.
        /// </summary>
        IList<string> _tabPageTrackingNames { get; set; } = new List<string>();
        /// <summary>
        /// Set by SwitchToTab before it changes CurrentPage, so HandleCurrentPageChanged can still
        /// read it when the Promotions tab becomes current.
        /// </summary>
        string _switchPageContext { get; set; } = "";

        /// <summary>
        /// Raised when the back action of the leaderboard page's header view model fires;
        /// SetUpCasinoTabs relays the sender and arguments unchanged.
        /// </summary>
        public EventHandler NavigateBackEvent;

        IGamingNavigationContext _navigationContext;
        IUserSessionModule _userSessionModule;
        Ident.Native.Authentication.IAuthenticationModule _authenticationModule;
        IGamingNetworkEngine _gamingNetworkEngine;
        IAppStorage _appStorage;
        IBrazeService _brazeService;
        IXamarinTracker _tracker;

        IRewardsStatusModule _rewardsStatusModule;

        /// <summary>
        /// One item per tab page, added in build order by AddBottomBarItem. Reset clears it, and
        /// UpdateTabIcon searches it by page.
        /// </summary>
        List<BottomBarItem> _bottomBarItems { get; set; } = new List<BottomBarItem>();
        Command _noClickCommand = new Command(() => { });
        /// <summary>
        /// Static so header view models built anywhere in this class share one instance. Reset
        /// assigns it before any header is constructed, because the headers read it at
        /// construction.
        /// </summary>
        public static ViewModels.AccountBalanceViewModel AccountBalanceViewModel { get; private set; }
        public static ViewModels.NotificationBellViewModel NotificationBellViewModel { get; private set; }

        /// <summary>
        /// Root page of the My Bets tab, kept so Reset can dispose the previous one and
        /// HandleCurrentPageChanged can call the right Appear method for its concrete type.
        /// </summary>
        private ContentPage _myBetsRoot = null;

        NavigationPage LeaderboardPage;
        /// <summary>
        /// True only after Reset has built CasinoPage. SwapAllPages checks it so that a casino page
        /// which was never built is never added to Children.
        /// </summary>
        bool _casinoInBottomNavInitialized;

        /// <summary>
        /// True while SwapAllPages rearranges Children. OnCurrentPageChanged skips its handling
        /// during that time, and Reset runs HandleCurrentPageChanged once afterwards instead.
        /// </summary>
        bool _swappingPages;

        /// <summary>
        /// Guards the navigation-context subscriptions in Reset, so that repeated resets do not
        /// attach a second copy of each handler.
        /// </summary>
        bool _navigationContextHandlersAdded;

        /// <summary>
        /// Scroll offset used for casino lists. They are scrolled back to 48 rather than 0, and
        /// only scrolled when already past 48.
        /// </summary>
        const int NETWORK_BAR_HEIGHT = 48;

        /// <summary>
        /// Static event subscribed only on iOS in the constructor. Raising it dismisses sliders and
        /// snackbars in the same way OnDisappearing does on Android.
        /// </summary>
        public static EventHandler iOSMainTabbedPageDisappearing;

        PrimaryAppHeaderView _primaryAppHeaderView;
        /// <summary>
        /// Kept in a field so OnChangedToCasino can reattach the same header after it replaces the
        /// casino root page.
        /// </summary>
        PrimaryAppHeaderView _casinoAppHeaderView;
        /// <summary>
        /// Children index of the last bottom tab tap. It starts at -1 so the first tap never counts
        /// as a re-tap.
        /// </summary>
        int _previousBottomBarTabIndex = -1;

        /// <summary>
        /// Only resolves services and wires events. No tabs exist until Reset runs, so Reset must
        /// be called before the page is used.
        /// </summary>
        public MainTabbedPage()
        {
            InitializeComponent();

            _casinoInBottomNavInitialized = false;

            _userSessionModule = App.DependencyLocator.Get<IUserSessionModule>();
            _authenticationModule = App.DependencyLocator.Get<Ident.Native.Authentication.IAuthenticationModule>();
            _gamingNetworkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();
            _navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
            _appStorage = App.DependencyLocator.Get<IAppStorage>();
            _brazeService = App.DependencyLocator.Get<IBrazeService>();
            _rewardsStatusModule = App.DependencyLocator.Get<IRewardsStatusModule>();
            _tracker = App.DependencyLocator.Get<IXamarinTracker>();

            // Binds the selected-tab colour to a dynamic resource, so a theme change updates it
            // without code.
            SetDynamicResource(SelectedTabColorProperty, "BOTTOM_BAR_ICONS");

            if (Device.RuntimePlatform == Device.iOS)
            {
                iOSMainTabbedPageDisappearing += MainTabbedPage_IOSMainTabbedPageDisappearing;
            }

            NavigationPage.SetBackButtonTitle(this, "");

            // Any in-app message first clears an open snackbar so the two do not overlap. On
            // dismissal the keyboard mode returns to Pan.
            XamarinTracker.InAppMessageAppeared += (sender, e) => DismissSnackbars();

            _rewardsStatusModule.LoyaltyStatusChanged += LoyaltyStatusTierHandler;

            XamarinTracker.InAppMessageDismissed += MainTabbedPage_InAppMessageDismissed;

            // A site-experience change tells the gaming module to reconfigure itself; the string
            // payload is ignored here.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application, string>(this, MessagingCenterKeys.SiteExperienceChanged.ToString(), ReloadPagesForSiteExperienceChange);
        }

        private void MainTabbedPage_InAppMessageDismissed(object sender, EventArgs e)
        {
            SetAndroidKeyboardToPan();
        }

        void ReloadPagesForSiteExperienceChange(Xamarin.Forms.Application sender, string siteExp)
        {
            App.DependencyLocator.Get<GamingModule>().SetForSiteExperience();
        }

        /// <summary>
        /// Builds the Leaderboards NavigationPage with one of two header types chosen by feature
        /// flag. It is not added to Children or to the bottom bar here.
        /// </summary>
        void SetUpCasinoTabs()
        {
            if (FeatureManager.IsCasinoLeaderboardsEnabled())
            {
                LeaderboardPage = new NavigationPage(new LeaderboardsPage(this))
                {
                    Title = "Leaderboards",
                    Icon = "leaderboard.png"
                };
                if (FeatureManager.IsObnoLiaHeaderEnabled())
                {
                    NavigationPage.SetTitleView(LeaderboardPage.RootPage,
                        new NativeObnoLiaHeaderView()
                        {
                            BindingContext = new NativeObnoLiaHeaderViewModel(AccountBalanceViewModel, NotificationBellViewModel, LeaderboardPage.RootPage)
                        }
                    );
                }
                else
                {
                    var casinoHeader = new CustomToolbarView(LeaderboardPage.RootPage);
                    var viewModel = casinoHeader.BindingContext as CustomToolbarViewModel;
                    // Forwards the header's back event through this page's public
                    // NavigateBackEvent, so subscribers do not need a reference to the header.
                    viewModel.NavigateBackEvent += (s, e) => NavigateBackEvent?.Invoke(s, e);

                    NavigationPage.SetTitleView(LeaderboardPage.RootPage, casinoHeader);
                }
            }
        }

        /// <summary>
        /// Removes every page pushed on the Home tab without animation, leaving only its root.
        /// </summary>
        public async System.Threading.Tasks.Task PopHomePageToRoot()
        {
            await HomePage.Navigation.PopToRootAsync(animated: false);
        }

        /// <summary>
        /// Rebuilds all tabs for a new MainPageViewModel. The page stays hidden while it does so
        /// and is shown again in finally, even if a step throws. Braze tracking is turned off
        /// during the rebuild and turned back on only when the rebuild succeeds. Each stage runs
        /// inside a DurationTrace, and TraceDumper writes the collected timings to the console at
        /// the end.
        /// </summary>
        public void Reset(MainPageViewModel vm)
        {
            try
            {
                IsVisible = false;

                _brazeService.TurnBrazeTrackingOff();

                _casinoInBottomNavInitialized = false;
                _bottomBarItems.Clear();
                BindingContext = vm;
                // Assigned before any header is built, because every header view model created
                // below captures these two static instances.
                AccountBalanceViewModel = vm.AccountBalanceVM;
                NotificationBellViewModel = vm.NotificationBellVM;
                Page homePage = null;
                using (var _ = new DurationTrace("Constructing HomePage"))
                {
                    // The home page receives its view model from ViewModel, which reads the
                    // BindingContext assigned just above, so the order of these two steps matters.
                    homePage = new SportsbookHomePage(App.DependencyLocator.Get<IAppStorage>(),
                                                          App.DependencyLocator.Get<INavigationContext>(),
                                                          App.DependencyLocator.Get<IGamingNetworkEngine>(),
                                                          App.DependencyLocator.Get<Ident.Location.Interfaces.IGeoLocationModule>(),
                                                          App.DependencyLocator.Get<IBrazeService>(),
                                                          App.DependencyLocator.Get<Ident.Native.Authentication.IAuthenticationModule>(),
                                                          App.DependencyLocator.Get<Identity.PlaySpans.IPlaySpanModule>(),
                                                          App.DependencyLocator.Get<IOnboardingManager>(),
                                                          _tracker)
                    {
                        BindingContext = ViewModel?.HomePageViewModel,
                    };
                }

                using (var _ = new DurationTrace("inserting HomePage"))
                {
                    // Inserts the new home page beneath the current root without popping. The new
                    // page becomes RootPage, and the page that was root stays on the stack above
                    // it.
                    HomePage.Navigation.InsertPageBefore(homePage, HomePage.Navigation.NavigationStack[0]);

                    HomePage.Title = BrandConfigUtility.GetHomeBottomTabText();
                    AddBottomBarItem(HomePage, "ic_bottombar_home", "ic_bottombar_home");

                    if (FeatureManager.IsObnoLiaHeaderEnabled())
                    {
                        NavigationPage.SetTitleView(HomePage.RootPage,
                            new NativeObnoLiaHeaderView()
                            {
                                BindingContext = new NativeObnoLiaHeaderViewModel(AccountBalanceViewModel, NotificationBellViewModel, HomePage.RootPage)
                            }
                        );
                    }
                    else
                    {
                        // The plain header's logo tap runs LogoButtonTapped. The ObnoLia header
                        // branch above does not hook that handler.
                        _primaryAppHeaderView = new PrimaryAppHeaderView(HomePage.RootPage);
                        var viewModel = _primaryAppHeaderView.BindingContext as CustomToolbarViewModel;
                        if (viewModel != null)
                        {
                            viewModel.LogoButtonTapped += LogoButtonTapped;
                        }

                        NavigationPage.SetTitleView(HomePage.RootPage, _primaryAppHeaderView);
                    }
                    NavigationPage.SetHasBackButton(HomePage.RootPage, false);
                }

                using (var _ = new DurationTrace("Constructing LivePage"))
                {
                    // Starts with an empty placeholder root. OnChangedToLivePage puts the real
                    // in-game page in place the first time this tab becomes current.
                    LivePage = new NavigationPage(new Page())
                    {
                        Title = "In-Game"
                    };

                    AddBottomBarItem(LivePage, "ic_bottombar_live_selected", "ic_bottombar_live");
                    LivePage.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");
                }

                // Disposes the previous My Bets root, if it implements IDisposable, before
                // building a new one, so a repeated Reset does not keep the old page's resources
                // alive. The feature flag then chooses between the native page and MyBetsPageV2,
                // each with its own view model graph.
                using (var _ = new DurationTrace("Constructing MyBets Page"))
                {
                    (_myBetsRoot as IDisposable)?.Dispose();
                    _myBetsRoot = null;

                    var socialViewFactory = App.DependencyLocator.Get<ISocialViewFactory>();

                    if (FeatureManager.IsXitMyBetsEnabled())
                    {
                        var viewModel = new Betting.MyBetsV2.ViewModels.NativeMyBetsViewModel(
                            new Betting.MyBetsV2.Models.MyBetsSocialModel(BettingApp.Instance.BetsService, BettingApp.Instance.SocialService),
                            BettingApp.Instance.DependencyLocator.Get<ISliderGamesButtonMyBetsViewModel>()
                        );
                        _myBetsRoot = new Native.MyBetsV2.Views.NativeMyBetsPage(socialViewFactory)
                        {
                            BindingContext = viewModel,
                        };
                    }
                    else
                    {
                        // The content model gets a TimeTickService built with 1000, a one-second
                        // value if the unit is milliseconds.
                        var viewModel = new Betting.MyBetsV2.ViewModels.MyBetsViewModel(new Betting.MyBetsV2.Models.MyBetsModel(
                            new Betting.MyBetsV2.Models.MyBetsContentModel(BettingApp.Instance.BetsService, BettingApp.Instance.BetsApiService, BettingApp.Instance.CashOutUpdatesService, BettingApp.Instance.CashOutService, BettingApp.Instance.CashOutLocalisationService, BettingApp.Instance.MyBetsShareService, BettingApp.Instance.TeamLogoService, BettingApp.Instance.ScoreInfoProvider, BettingApp.Instance.MyBetsAnalyticContext, new Betting.MyBetsV2.Services.TimeTickService(1000), BettingApp.Instance.NetworkMonitor),
                            new Betting.MyBetsV2.Models.MyBetsSocialModel(BettingApp.Instance.BetsService, BettingApp.Instance.SocialService),
                            BettingApp.Instance.AuthenticationModule,
                            BettingApp.Instance.BetsService,
                            BettingApp.Instance.AnalyticEventHandler,
                            BettingApp.Instance.MyBetsAnalyticContext),
                            BettingApp.Instance.DependencyLocator.Get<ISliderGamesButtonMyBetsViewModel>()
                        );
                        _myBetsRoot = new Native.MyBetsV2.Views.MyBetsPageV2(socialViewFactory)
                        {
                            BindingContext = viewModel,
                        };
                    }

                    // The tracker is resolved each time the page appears. It only counts the visit
                    // when the resolved tracker is a GamingXamarinTracker.
                    _myBetsRoot.Appearing += (sender, e) =>
                    {
                        (App.DependencyLocator.Get<IXamarinTracker>() as GamingXamarinTracker)?.IncrementRootPageScreenCount(GamingXamarinTracker.RootPage.myBets);
                    };

                    MyBetsPage = new NavigationPage(_myBetsRoot)
                    {
                        Title = "My Bets"
                    };

                    AddBottomBarItem(MyBetsPage, "ic_bottombar_mybets_selected", "ic_bottombar_mybets");
                    // Sets the header on the inner content page, not on the NavigationPage
                    // wrapper, because title views are read from the page being shown.
                    SetAppHeaderTitleView(_myBetsRoot);
                }

                using (var _ = new DurationTrace("Constructing Sports Page"))
                {
                    var sportsModule = App.DependencyLocator.Get<ISportsModule>();
                    var promotionsStateRepository = App.DependencyLocator.Get<Repositories.IPromotionsStateRepository>();

                    var searchPageViewModel = new SportsNavigationPageViewModel(
                        sportsModule,
                        _authenticationModule,
                        vm.HomePageViewModel.ScrollingQuickLinksViewModel);

                    var sportsPageAtoZ = new AllSportsPage(
                        searchPageViewModel,
                        sportsModule,
                        promotionsStateRepository);

                    // The sports list reloads its sports and leagues whenever the main view model
                    // raises UpdateSportsModels.
                    vm.UpdateSportsModels += async () =>
                    {
                        await searchPageViewModel.LoadSportsAndLeagues(sportsModule, promotionsStateRepository);
                    };

                    SportsPage = new NavigationPage(sportsPageAtoZ)
                    {
                        Title = "All Sports"
                    };
                    AddBottomBarItem(SportsPage, "ic_bottombar_search_selected", "ic_bottombar_search");
                    SetAppHeaderTitleView(SportsPage.RootPage);
                }

                // Casino is built only when both flags are on. _casinoInBottomNavInitialized
                // becomes true only at the end of this block, which SwapAllPages relies on.
                if (FeatureManager.IsCasinoEnabled() && FeatureManager.IsCasinoInBottomNavEnabled())
                {
                    using (var _ = new DurationTrace("Constructing CasinoPage"))
                    {
                        CasinoPage = new NavigationPage(new Pages.CasinoPage())
                        {
                            Title = "Casino"
                        };

                        AddBottomBarItem(CasinoPage, "ic_bottombar_casino_selected", "ic_bottombar_casino");
                        CasinoPage.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");
                        
                        // Created even when the ObnoLia header is used, because OnChangedToCasino
                        // falls back to this instance when that flag is off.
                        _casinoAppHeaderView = new PrimaryAppHeaderView(CasinoPage.RootPage);
                        var viewModel = _casinoAppHeaderView.BindingContext as CustomToolbarViewModel;
                        if (viewModel != null)
                        {
                            viewModel.LogoButtonTapped += LogoButtonTapped;
                        }
                    
                        if (FeatureManager.IsObnoLiaHeaderEnabled())
                        {
                            NavigationPage.SetTitleView(CasinoPage.RootPage,
                                new NativeObnoLiaHeaderView()
                                {
                                    BindingContext = new NativeObnoLiaHeaderViewModel(AccountBalanceViewModel, NotificationBellViewModel, CasinoPage.RootPage)
                                }
                            );
                        }
                        else
                        {
                            NavigationPage.SetTitleView(CasinoPage.RootPage, _casinoAppHeaderView);
                        }

                        NavigationPage.SetHasBackButton(CasinoPage.RootPage, false);

                        _casinoInBottomNavInitialized = true;
                    }
                }

                using (var _ = new DurationTrace("Constructing Promo Page"))
                {
                    var rewardsPage = new RewardsPage();
                    var rewardsPageViewModel = new RewardsViewModel(_navigationContext, _tracker, _authenticationModule, _gamingNetworkEngine, _userSessionModule);

                    rewardsPage.BindingContext = rewardsPageViewModel;
                    // Title and icons come from the rewards status module. LoyaltyStatusChanged
                    // later refreshes the icons through LoyaltyStatusTierHandler.
                    var promotionTab = _rewardsStatusModule.GetTabInformation();
                    rewardsPage.Title = promotionTab.Title;
                    NavigationPage.SetBackButtonTitle(rewardsPage, "");

                    PromotionsPage = new NavigationPage(rewardsPage)
                    {
                        Title = promotionTab.Title
                    };
                    AddBottomBarItem(PromotionsPage, promotionTab.SelectedIcon, promotionTab.Icon);
                    // The title must be set on rewardsPage before this call, because
                    // SetAppHeaderTitleView copies page.Title once into the header. Only this tab
                    // asks for the notification bell.
                    SetAppHeaderTitleView(PromotionsPage.RootPage, true);
                }

                using (var _ = new DurationTrace("Swap All Pages"))
                {
                    // Captured because removing and adding Children can move CurrentPage while the
                    // usual handler is suppressed.
                    var oldPage = CurrentPage;

                    _swappingPages = true;
                    try
                    {
                        // The try/finally clears the suppress flag even if SwapAllPages throws, so
                        // later tab changes are still handled.
                        SwapAllPages();
                    }
                    finally
                    {
                        _swappingPages = false;
                    }

                    if (oldPage != CurrentPage)
                    {
                        // Runs the tab-change logic once, and only if the swap actually left a
                        // different page current.
                        HandleCurrentPageChanged();
                    }
                }

                vm.PropertyChanged += Vm_PropertyChanged;
                // Applies the current padding straight away instead of waiting for the first
                // PagePadding change.
                Vm_PropertyChanged(vm, new System.ComponentModel.PropertyChangedEventArgs("PagePadding"));

                if (!_navigationContextHandlersAdded)
                {
                    // These handlers call Page.ShouldShowOrHide on every navigation and start or
                    // stop a "Page Render Speed" trace keyed by the page's ToString value.
                    _navigationContext.Navigated += _navigationContext_Navigated;

                    _navigationContext.StartPageRender += (sender, e) =>
                    {
                        var key = e.Page.ToString();
                        var dkTracer = App.DependencyLocator.Get<IMiriLorTracer>();
                        dkTracer.StartTrace("Page Render Speed", key);
                    };

                    _navigationContext.StopPageRender += (sender, e) =>
                    {
                        var key = e.Page.ToString();
                        var dkTracer = App.DependencyLocator.Get<IMiriLorTracer>();
                        dkTracer.StopTrace("Page Render Speed", key);
                    };

                    _navigationContextHandlersAdded = true;
                }
                _brazeService.TurnBrazeTrackingOn();
                TraceDumper.Dump((s) => { Console.WriteLine(s); });
            }
            catch (Exception e)
            {
                // Any failure in the rebuild is only reported to the tracker. Tabs built before
                // the failure stay in place.
                e.Track(_tracker);
            }
            finally
            {
                IsVisible = true;
            }
        }

        /// <summary>
        /// Handles a tap on the header logo. Pages without a visible ScrollPositionListView either
        /// scroll the flash-bet lobby to its start or go back to the first network tab. Pages with
        /// such a list go back to the first tab when already at the top, and otherwise scroll up.
        /// </summary>
        async void LogoButtonTapped(object sender, EventArgs args)
        {
            var currentPage = (CurrentPage as NavigationPage)?.CurrentPage;

            var tabsItemsSource = (currentPage?.BindingContext as HomePageViewModel)?.NetworkBarViewModel;
            // Visibility is checked relative to currentPage, so a list on a hidden inner view is
            // not picked.
            var networkListView = currentPage.GetChildren<Native.Views.ScrollPositionListView>().FirstOrDefault(x => x.GetIsVisible(currentPage));
            if (networkListView == null)
            {
                var collectionView = currentPage.GetChildren<CollectionView>().FirstOrDefault(x => x.GetIsVisible(currentPage));

                var tabSelected = false;
                // Only when the selected network tab id is "5" and the lobby's first visible item
                // is not index 0 does this path scroll. In every other case the first-tab fallback
                // below runs.
                if (tabsItemsSource?.TabController.SelectedTabId == "5")
                {
                    var lobbyPage = collectionView.GetParent<FlashBetLobbyPage>();
                    if (lobbyPage != null && lobbyPage.FirstVisibleItemIndex != 0)
                    {
                        collectionView?.ScrollTo(0, 0, ScrollToPosition.Start);
                        tabSelected = true;
                    }
                }

                if (!tabSelected)
                {
                    // Not every page has a CollectionView, select the first tab for those pages
                    var tabId = (tabsItemsSource?.TabsItemsSource.GetItem(0) as Native.Tabs.ITabViewModel)?.TabId ?? "0";
                    // Falls back to the tab id "0" when the first item is missing or is not an
                    // ITabViewModel.
                    tabsItemsSource?.SelectTab(tabId);
                }

                return;
            }

            // At the top of the feed, refresh the tabs like done on iOS
            if (networkListView.ListIsAtTop)
            {
                // Same first-tab selection as the fallback above, applied when the list is already
                // at its top.
                var tabId = (tabsItemsSource?.TabsItemsSource.GetItem(0) as Native.Tabs.ITabViewModel)?.TabId ?? "0";
                tabsItemsSource?.SelectTab(tabId);
            }
            else
            {
                // Enough time for the page to scroll on Android since we can't set animation to be yes
                if (currentPage is CasinoPage)
                {
                    // Casino lists scroll to NETWORK_BAR_HEIGHT rather than 0. ScrollHomePageToTop
                    // still runs afterwards.
                    networkListView.SetScrollPosition(NETWORK_BAR_HEIGHT);
                }
                else
                {
                    var viewModel = (currentPage.BindingContext as HomePageViewModel);
                    if (viewModel != null
                        && viewModel.ZoneTabs?.Count > 0
                        && Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
                    {
                        // Sets a fresh timestamp and selects the first zone tab, then waits 200 ms
                        // before the final scroll, so the view has time to react on Android.
                        viewModel.ScrollToItemTimestamp = DateTime.UtcNow;
                        viewModel.SelectedTabId = viewModel.ZoneTabs[0].TabId;
                        await System.Threading.Tasks.Task.Delay(200);
                    }
                }

                ScrollHomePageToTop(currentPage);
            }
        }

        /// <summary>
        /// Attaches a header to a tab's root page. When the ObnoLia flag is off, it builds an
        /// AppHeader with the shared balance view and, only if the caller asks and notifications
        /// are enabled, a bell. A null page is ignored.
        /// </summary>
        private void SetAppHeaderTitleView(Page page, bool shouldShowNotificationBell = false)
        {
            if (page == null)
            {
                return;
            }

            if (FeatureManager.IsObnoLiaHeaderEnabled())
            {
                NavigationPage.SetTitleView(page,
                    new NativeObnoLiaHeaderView()
                    {
                        BindingContext = new NativeObnoLiaHeaderViewModel(AccountBalanceViewModel, NotificationBellViewModel, page)
                    }
                );
            }
            else
            {
                var headerItems = new Native.Arena.AppHeaderItems()
                {
                    BalanceView = new CustomToolbarRightSideView()
                    {
                        BindingContext = AccountBalanceViewModel,
                        Padding = 8.0
                    }
                };

                if (shouldShowNotificationBell && FeatureManager.IsSBNotificationsEnabled())
                {
                    var notificationBellView = new NotificationBellView()
                    {
                        BindingContext = NotificationBellViewModel,
                        Margin = new Thickness(8, 0)
                    };
                    headerItems.ButtonOne = notificationBellView;
                }

                // Title is copied from page.Title at this moment, so a later change to the page's
                // Title does not reach this header.
                NavigationPage.SetTitleView(page, new Native.Arena.AppHeader()
                {
                    IsRootPage = true,
                    Title = page.Title,
                    Items = headerItems
                });
            }
        }

        /// <summary>
        /// Builds a sports navigation view model with a "Popular" section and an "A-Z Sports"
        /// section. It inserts a Game Lines entry at the front of popularItems, which changes the
        /// caller's list.
        /// </summary>
        private ViewModels.SportsNavigationPageViewModel BuildSearchPageBindingContext(
            List<DeepLinkNavigationListItem> popularItems, 
            List<DeepLinkNavigationListItem> aToZSports)
        {
            popularItems.Insert(0, new AzSportsNavigationListItem("Game Lines", $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/gamelines", false));

            var viewModel = new ViewModels.SportsNavigationPageViewModel(new List<Models.SportSectionModel>
                {
                    new Models.SportSectionModel("Popular", popularItems),
                    new Models.SportSectionModel("A-Z Sports", aToZSports)
                }, _authenticationModule);

            return viewModel;
        }

        /// <summary>
        /// Creates the bottom bar entry for a tab. Its SelectedPage is bound to this page's
        /// CurrentPage, so every item sees each tab change and can pick its selected or unselected
        /// image.
        /// </summary>
        void AddBottomBarItem(Page page, string selectedIcon, string unselectedIcon)
        {
            var item = new BottomBarItem
            {
                Page = page,
                SelectedImage = selectedIcon,
                UnselectedImage = unselectedIcon,
            };
            item.SetBinding(BottomBarItem.SelectedPageProperty, new Binding("CurrentPage", source: this));
            _bottomBarItems.Add(item);
        }

        /// <summary>
        /// Replaces both images of the bar item for the given page and redraws its icon. If no item
        /// has that page, for example before Reset, it does nothing.
        /// </summary>
        private void UpdateTabIcon(Page page, string selectedIcon, string icon)
        {
            var tabIcon = _bottomBarItems?.FirstOrDefault(i => i.Page == page);
            if (tabIcon == null)
            {
                return;
            }

            tabIcon.UnselectedImage = icon;
            tabIcon.SelectedImage = selectedIcon;
            tabIcon.UpdatePageIcon();
        }

        /// <summary>
        /// Reads the new tab information on the raising thread, then updates the Promotions icon on
        /// the main thread, since it is a UI change.
        /// </summary>
        private void LoyaltyStatusTierHandler(object sender, EventArgs e)
        {
            var promotionTab = _rewardsStatusModule.GetTabInformation();
            Device.BeginInvokeOnMainThread(() =>
            {
                UpdateTabIcon(PromotionsPage, promotionTab.SelectedIcon, promotionTab.Icon);
            });
        }

        /// <summary>
        /// Android sets the padding directly. Other platforms animate only the top value from its
        /// current value to the target over 250 ms with 16 ms steps; for example 0 to 48 passes
        /// through values such as 12 and 36. The other three sides are held at 0 during the
        /// animation.
        /// </summary>
        void AnimateTopPaddingChange(Xamarin.Forms.Page page, Thickness padding)
        {
            if (page == null)
            {
                return;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                page.Padding = padding;
            }
            else
            {
                page.Animate("PaddingChange", (arg) =>
                {
                    page.Padding = new Thickness(0, arg, 0, 0);
                },
                                page.Padding.Top,
                                padding.Top,
                                16,
                                250,
                                Easing.CubicInOut);
            }
        }

        private void _navigationContext_Navigated(object sender, PageNavigationEventArgs e)
        {
            e.Page.ShouldShowOrHide(_navigationContext);
        }

        /// <summary>
        /// Reacts only to PagePadding. It pads every page in the Home, Live, Sports and Promotions
        /// stacks; the My Bets and Casino stacks are not padded here.
        /// </summary>
        void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MainPageViewModel.PagePadding))
            {
                var padding = (sender as MainPageViewModel).PagePadding;
                SetPagePaddingInStack(HomePage, padding);
                SetPagePaddingInStack(LivePage, padding);
                SetPagePaddingInStack(SportsPage, padding);
                SetPagePaddingInStack(PromotionsPage, padding);
            }
        }

        void SetPagePaddingInStack(NavigationPage navigationPage, Thickness padding)
        {
            // Pads every page on the stack, not only the root, so pushed pages line up with the
            // root.
            foreach (var page in navigationPage.Navigation.NavigationStack)
            {
                AnimateTopPaddingChange(page, padding);
            }
        }

        /// <summary>
        /// Adds the page and its tracking name together, which keeps Children and
        /// _tabPageTrackingNames aligned by index.
        /// </summary>
        void AddPageHelper(NavigationPage page, string pageTrackingName)
        {
            Children.Add(page);
            _tabPageTrackingNames.Add(pageTrackingName);
        }

        /// <summary>
        /// Rebuilds Children after index 0. Children[0] stays in place, and _tabPageTrackingNames
        /// is rebuilt from scratch with its name. Example: with casino initialized and set second,
        /// the order is Home, Casino, My Bets, A-Z Sports, Promotions. Without casino it is Home,
        /// In Game, My Bets, A-Z Sports, Promotions. With casino initialized and set fourth but not
        /// second, it is Home, A-Z Sports, My Bets, Casino, Promotions.
        /// </summary>
        private void SwapAllPages()
        {
            // Keep HomePage, remove everything else
            for (var i = Children.Count - 1; i >= 1; i--)
            {
                // Removes from the end so the indices still to be removed stay valid.
                Children.RemoveAt(i);
            }

            _tabPageTrackingNames.Clear();

            _tabPageTrackingNames.Add(BrandConfigUtility.GetHomeBottomTabText());

            if (FeatureManager.IsCasinoInBottomNavEnabled() && _casinoInBottomNavInitialized)
            {
                if (FeatureManager.IsCasinoInBottomNavSecond())
                {
                    AddPageHelper(CasinoPage, "Casino Page"); 
                }
                else
                {
                    AddPageHelper(SportsPage, "A-Z Sports"); 
                }
            }
            else
            {
                AddPageHelper(LivePage, "In Game");
            }

            AddPageHelper(MyBetsPage, "My Bets");

            if (FeatureManager.IsCasinoInBottomNavFourth() && _casinoInBottomNavInitialized)
            {
                AddPageHelper(CasinoPage, "Casino Page");
            }
            else
            {
                AddPageHelper(SportsPage, "A-Z Sports");
            }

            AddPageHelper(PromotionsPage, "Promotions");
        }

        /// <summary>
        /// On Android, sliders and snackbars are dismissed when the tabs leave the screen. The
        /// keyboard is switched to Resize after base runs, and OnAppearing switches it back to Pan.
        /// </summary>
        protected override void OnDisappearing()
        {
            // iOS handles the same cleanup through the static iOSMainTabbedPageDisappearing event.
            if (Device.RuntimePlatform == Device.Android)
            {
                this.ShouldDismiss();
                DismissSnackbars();
            }

            base.OnDisappearing();
            SetAndroidKeyboardToResize();
        }

        void MainTabbedPage_IOSMainTabbedPageDisappearing(object sender, EventArgs e)
        {
            // Button click cancels slider, applying here in case a button is never clicked
            this.ShouldDismiss();

            DismissSnackbars();
        }

        /// <summary>
        /// Hardware back is first offered to a LeaderboardsPage on top of the current stack. At a
        /// root other than the home page, back switches to the Home tab instead of leaving. Every
        /// other case uses the default behaviour.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Active navigation stack is popped from last so use that as a check
            if (CurrentPage is NavigationPage)
            {
                var navPage = CurrentPage as NavigationPage;
                if (navPage.CurrentPage is LeaderboardsPage && (navPage.CurrentPage as LeaderboardsPage).NavigateBack())
                {
                    return true;
                }

                if (navPage.CurrentPage == navPage.RootPage && navPage.CurrentPage is not Pages.HomePage)
                {
                    SwitchToTab(BottomTabType.Home);
                    return true;
                }
            }

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Removes the first SnackbarPopupPage found in the popup stack, and only that one, through
        /// the navigation context.
        /// </summary>
        public void DismissSnackbars()
        {
            var popupStack = PopupNavigation.Instance.PopupStack;
            SnackbarPopupPage view = null;
            foreach (var page in popupStack)
            {
                if (page is SnackbarPopupPage)
                {
                    view = (SnackbarPopupPage)page;
                    break;
                }
            }

            if (view is not null)
            {
                _navigationContext.RemovePopupPage(view);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Stops the cold boot timer each time the tabs appear.
            ColdBootTracker.Stop();

            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android, home page still shows navigation stack on app resume if it pushed a page. Only show for root level pages.
                if (!_navigationContext.ModalStack.AnyAndNotNull())
                {
                    ((CurrentPage is NavigationPage) ? ((CurrentPage as NavigationPage).CurrentPage) : CurrentPage).ShouldShowOrHide(_navigationContext);
                    // On Android, ShouldShowOrHide and the switch to Pan run only when no modal
                    // page is open. On other platforms, ShouldShowOrHide also needs a navigation
                    // stack of at most one page, and Pan is set either way.
                    SetAndroidKeyboardToPan();
                }
            }
            else
            {
                // iOS popping pages off navigation stack causes OnAppearing to not fire and hence page does not run through ShouldShowOrHide
                if (!_navigationContext.ModalStack.AnyAndNotNull() && _navigationContext.NavigationStack.Count <= 1)
                {
                    ((CurrentPage is NavigationPage) ? ((CurrentPage as NavigationPage).CurrentPage) : CurrentPage).ShouldShowOrHide(_navigationContext);
                }

                SetAndroidKeyboardToPan();
            }
        }

        /// <summary>
        /// Relies on BottomTabType values matching Children indices. Negative values and values at
        /// or past Children.Count are ignored, and Learn never switches. Setting CurrentPage
        /// triggers OnCurrentPageChanged, so _switchPageContext is stored first for that handler to
        /// read.
        /// </summary>
        public void SwitchToTab(BottomTabType index, string context = "", bool scrollToTop = false, List<string> pathComponents = null)
        {
            if (index < 0 || ((int)index >= Children.Count && index != BottomTabType.Learn))
            {
                return;
            }

            if (index == BottomTabType.Learn)
            {
                return;
            }

            _switchPageContext = context;


            Page page = Children[(int)index];
            SelectedItem = page;
            CurrentPage = page;

            // Scrolls only when the selected tab's visible page is a HomePage, not a page pushed
            // on top of it.
            if (scrollToTop)
            {
                if (page is NavigationPage navigationPage &&
                    navigationPage.CurrentPage is HomePage homePage)
                {
                    ScrollHomePageToTop(homePage);
                }
            }

            if (index == BottomTabType.Sports && pathComponents?.FirstOrDefault() == "search")
            {
                // A Sports switch whose first path component is "search" opens search on the
                // AllSportsPage view model, if one is on the stack.
                var sportsPage = SportsPage.Pages?.FirstOrDefault(page => page is AllSportsPage)?.BindingContext as SportsNavigationPageViewModel;
                sportsPage?.OpenSearchCommand?.Execute(null);
            }
        }

        public void ResetMyBets()
        {
            // Sends the My Bets root to its All tab, but only when it is one of the two Betting
            // page types checked here. Other root types are left as they are.
            if (_myBetsRoot is Betting.Pages.MyBetsPageCV)
            {
                ((Betting.Pages.MyBetsPageCV)_myBetsRoot).GoToAllTab();
            }
            else if (_myBetsRoot is Betting.Pages.MyBetsPage)
            {
                ((Betting.Pages.MyBetsPage)_myBetsRoot).GoToAllTab();
            }
        }

        public void ReselectTab()
        {
            // Starts the pop of the inner stack without awaiting it, so the pop may still be
            // running when this method returns.
            _navigationContext.PopToInnerRootAsync();
        }

        void SetAndroidKeyboardToPan()
        {
            // Pan shifts the window above the keyboard, while Resize shrinks the layout. The two
            // helpers swap between them as the tabs appear and disappear.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.UseWindowSoftInputModeAdjust(
                Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>(),
                Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Pan);
        }

        void SetAndroidKeyboardToResize()
        {
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.UseWindowSoftInputModeAdjust(
                Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>(),
                Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Resize);
        }

        protected MainPageViewModel ViewModel
        {
            // Null when BindingContext is not a MainPageViewModel, for example before Reset.
            // Callers use ?. for that reason.
            get { return BindingContext as MainPageViewModel; }
        }

        /// <summary>
        /// Cast the CurrentPage's RootPage to any view
        /// </summary>
        /// <returns>The RootPage as T, or null.</returns>
        /// <typeparam name="T">The class of the passed RootPage.</typeparam>
        protected T CurrentRootContentPageAs<T>() where T : class
        {
            return (CurrentPage as NavigationPage)?.RootPage as T;
        }

        /// <summary>
        /// Gets a value indicating whether this the current page is the LivePage
        /// </summary>
        /// <value><c>true</c> if this is the LivePage; otherwise, <c>false</c>.</value>
        protected bool IsCurrentLivePage
        {
            get { return CurrentPage == LivePage; }
        }

        protected bool IsCurrentCasinoPage
        {
            // Compares against the NavigationPage wrapper, since CurrentPage is a tab's
            // NavigationPage and not its root content page.
            get { return CurrentPage == CasinoPage; }
        }

        /// <summary>
        /// Gets a value indicating whether this the current page is the HomePage
        /// </summary>
        /// <value><c>true</c> if this is the HomePage; otherwise, <c>false</c>.</value>
        protected bool IsCurrentHomePage
        {
            get { return CurrentPage == HomePage; }
        }

        /// <summary>
        /// Gets a value indicating whether this the current page is the Promotions page
        /// </summary>
        /// <value><c>true</c> if is current promotions page; otherwise, <c>false</c>.</value>
        protected bool IsCurrentPromotionsPage
        {
            get { return CurrentPage == PromotionsPage; }
        }

        protected bool IsCurrentMyBetsPage
        {
            // Compares with the My Bets NavigationPage, the same way as the other IsCurrent
            // checks.
            get { return CurrentPage == MyBetsPage; }
        }

        /// <summary>
        /// Asks the tracker which kind of root page this is, from the tab index, the home network
        /// bar's selected tab and whether casino is in the bottom nav. Casino kinds get SurfaceDark
        /// and all others get SurfaceDefault at shade 900. The colour goes to the navigation page
        /// background and to the tab bar, and the navigation bar itself is made transparent.
        /// </summary>
        public void SetBarBackgroundColors(int index, NavigationPage navigationPage)
        {
            var tab = GamingXamarinTracker.GetRootPage(index, (navigationPage.RootPage?.BindingContext as HomePageViewModel)?.NetworkBarViewModel?.TabController?.SelectedTabId, _casinoInBottomNavInitialized);
            
            Color barBackgroundColor;
            if (tab == GamingXamarinTracker.RootPage.home_casino || tab == GamingXamarinTracker.RootPage.bottom_nav_casino)
            {
                barBackgroundColor = ArenaColors.Get(ColorName.SurfaceDark);
            }
            else 
            {
                barBackgroundColor = ArenaColors.Get(ColorName.SurfaceDefault, shadeLevel: 900);
            }
            
            navigationPage.BarBackgroundColor = Color.Transparent;
            navigationPage.BackgroundColor = barBackgroundColor;

            BarBackgroundColor = barBackgroundColor;
        }

        protected override void OnCurrentPageChanged()
        {
            // Load-time tracking starts before base runs, so the timing includes the base change
            // handling.
            Native.Utilities.PageLoadTimeTracker.StartTrackingNavigationPage(CurrentPage);
            
            base.OnCurrentPageChanged();

            if (!_swappingPages)
            {
                HandleCurrentPageChanged();
            }
        }

        /// <summary>
        /// Runs all work for a tab becoming current: tracker notification, bar colours, per-tab
        /// setup, and finally a "Tap" event. OnChangedToLivePage and OnChangedToCasino may add
        /// entries to tabTrackingParameters, so the event is sent last to include them.
        /// </summary>
        void HandleCurrentPageChanged()
        {
            // IndexOf returns -1 if CurrentPage is not a child, and GetTabNameByIndex then gives
            // an empty component name.
            var index = Children.IndexOf(CurrentPage);

            (_tracker as Interfaces.IGamingXamarinTracker)?.HandleRootPageChange(CurrentPage, index);

            if (CurrentPage is NavigationPage navigationPage)
            {
                SetBarBackgroundColors(index, navigationPage);
            }

            var tabTrackingParameters = new Dictionary<string, object>
            {
                {"Component", GetTabNameByIndex(index)},
                {"ContextType", "NavigationBar"}
            };

            if (IsCurrentHomePage)
            {
                OnChangedToHomePage();
            }

            if (IsCurrentMyBetsPage)
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    // Each My Bets root type has its own appear method, and these are called only
                    // on Android when the tab becomes current.
                    if (_myBetsRoot is Native.MyBetsV2.Views.MyBetsPageV2)
                    {
                        ((Native.MyBetsV2.Views.MyBetsPageV2)_myBetsRoot).Appear();
                    }
                    else if (_myBetsRoot is Native.MyBetsV2.Views.NativeMyBetsPage)
                    {
                        ((Native.MyBetsV2.Views.NativeMyBetsPage)_myBetsRoot).Appear();
                    }
                    else if (_myBetsRoot is Betting.Pages.MyBetsPageCV)
                    {
                        ((Betting.Pages.MyBetsPageCV)_myBetsRoot).AndroidAppear();
                    }
                    else if (_myBetsRoot is Betting.Pages.MyBetsPage)
                    {
                        ((Betting.Pages.MyBetsPage)_myBetsRoot).AndroidAppear();
                    }
                }
            }

            if (IsCurrentCasinoPage)
            {
                OnChangedToCasino(tabTrackingParameters);
            }

            if (IsCurrentLivePage)
            {
                OnChangedToLivePage(tabTrackingParameters);
            }
            else if (IsCurrentPromotionsPage)
            {
                // Only the context "deeplink" is passed through. Any other context, including an
                // empty one, becomes "rewards page" before the status tier refresh.
                if (!_switchPageContext.Equals("deeplink"))
                {
                    _switchPageContext = "rewards page";
                }

                OnChangedToPromotionsPage(_switchPageContext);
            }

            try
            {
                // A tracking failure is caught and reported, so it cannot stop the tab change.
                _tracker?.TrackEvent("Tap", tabTrackingParameters);
            }
            catch (Exception e)
            {
                e.Track(_tracker);
            }
        }

        void OnChangedToHomePage()
        {
            // Passes a factory for the home page view model, so it is only read when
            // SetBindingContextIfDifferent calls it. If the root is not a HomePage, the extension
            // receives null.
            CurrentRootContentPageAs<HomePage>()
                .SetBindingContextIfDifferent(() => ViewModel?.HomePageViewModel);
        }

        /// <summary>
        /// Builds the in-game root the first time: NativeInGamePage when the migration flag is on,
        /// otherwise LiveInPlayPage. It goes in beneath the placeholder, and the pop leaves it as
        /// the only page. A LiveInPlayPage loads only when SetBindingContextIfDifferent returns
        /// true. A selected sport tab other than "0" is added to the tracking parameters.
        /// </summary>
        void OnChangedToLivePage(Dictionary<string, object> trackingParameters)
        {
            var homePage = CurrentRootContentPageAs<BaseInGamePage>();
            if (homePage == null)
            {
                homePage = FeatureManager.IsMigrationInGamePageEnabled()
                    ? (BaseInGamePage)new NativeInGamePage()
                    : new LiveInPlayPage(false);
                // After the insert, RootPage is already the new page, so the reads below find it
                // even though the pop is not awaited.
                LivePage.Navigation.InsertPageBefore(homePage, LivePage.Navigation.NavigationStack[0]);
                LivePage.Navigation.PopToRootAsync(false);
                SetAppHeaderTitleView(homePage);
            }

            var inGamePage = CurrentRootContentPageAs<LiveInPlayPage>();
            if (inGamePage != null && inGamePage.SetBindingContextIfDifferent(() => ViewModel?.LiveInPlayPageViewModel.Value))
            {
                inGamePage?.LoadPage();
            }

            var viewModel = (homePage.BindingContext as FeaturedViewModel);
            try
            {
                var tabId = viewModel?.ScrollingTabsViewModel?.TabController?.SelectedTabId;
                if (tabId != null && tabId != "0")
                {
                    // Adds the sport only for a real selection: with tab id "0" or null, no
                    // "Sport" key is set.
                    trackingParameters["Sport"] = tabId;
                }
            }
            catch (Exception e)
            {
                e.Track(_tracker);
            }
        }

        /// <summary>
        /// Replaces the casino root with a fresh CasinoPage whenever the current root is not a
        /// CasinoPage or its HasLoaded is false, then reattaches a header. HasLoaded is set at the
        /// end, so later visits keep the loaded page.
        /// </summary>
        void OnChangedToCasino(Dictionary<string, object> trackingParameters)
        {
            var casinoPage = CurrentRootContentPageAs<CasinoPage>();
            if (casinoPage == null || casinoPage.HasLoaded == false)
            {
                casinoPage = new CasinoPage();
                // Not awaited, so the page is inserted and shown while its content is still
                // loading.
                casinoPage.SetContentAsync();
                CasinoPage.Navigation.InsertPageBefore(casinoPage, CasinoPage.Navigation.NavigationStack[0]);
                CasinoPage.Navigation.PopToRootAsync(false);

                if (FeatureManager.IsObnoLiaHeaderEnabled())
                {
                    NavigationPage.SetTitleView(CasinoPage.RootPage,
                        new NativeObnoLiaHeaderView()
                        {
                            BindingContext = new NativeObnoLiaHeaderViewModel(AccountBalanceViewModel, NotificationBellViewModel, CasinoPage.RootPage)
                        }
                    );
                }
                else
                {
                    NavigationPage.SetTitleView(CasinoPage.RootPage, _casinoAppHeaderView);
                }

                casinoPage.HasLoaded = true;
            }
        }

        void OnChangedToPromotionsPage(string context)
        {
            _rewardsStatusModule.RefreshStatusTier(context);
        }

        /// <summary>
        /// Out-of-range indices, including -1 from IndexOf, give an empty string instead of
        /// throwing.
        /// </summary>
        string GetTabNameByIndex(int index)
        {
            if (index < 0 || index >= _tabPageTrackingNames.Count)
            {
                return string.Empty;
            }

            return _tabPageTrackingNames[index];
        }

        /// <summary>
        /// Handles a bottom tab tap. If the inner navigation has pushed pages, it pops to root.
        /// Otherwise, if this is the same tab as the previous tap, it scrolls that tab's root page
        /// to the top. Example: tapping index 3 twice with nothing pushed scrolls on the second tap
        /// only. The tapped index is recorded in every case.
        /// </summary>
        public async void BottomTabButtonTapped()
        {
            var currentIndex = Children.IndexOf(CurrentPage);

            if (App.DependencyLocator.Get<IGamingNavigationContext>().GetInnerNavigation().NavigationStack?.Count > 1)
            {
                await App.DependencyLocator.Get<IGamingNavigationContext>().PopToInnerRootAsync();
            }
            else if (_previousBottomBarTabIndex == currentIndex)
            {
                var currentPage = (CurrentPage as NavigationPage)?.RootPage ?? CurrentPage;

                var bindingContext = this.BindingContext;
                if (bindingContext == null)
                {
                    return;
                }

                if (currentPage is HomePage homePage)
                {
                    var viewModel = bindingContext as MainPageViewModel;
                    var homePageViewModel = viewModel?.HomePageViewModel;
                    var firstTabId = homePageViewModel?.NetworkBarViewModel.TabsItemsSource.ToList().FirstOrDefault()?.TabId;

                    // An event space root scrolls its list to 0, and only when not already at the
                    // top.
                    if (firstTabId == MultiProdTab.EventSpace.TabId && homePage.HomepageContent is Views.Spaces.EventSpace eventSpace)
                    {
                        var spaceListView = eventSpace.List;
                        if (!spaceListView.ListIsAtTop)
                        {
                            spaceListView.SetScrollPosition(0);
                        }
                    }
                    else if (Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android
                        && homePageViewModel != null
                        && homePageViewModel.ZoneTabs?.Count > 0)
                    {
                        // Enough time for the page to scroll on Android since we can't set animation to be yes
                        viewModel.HomePageViewModel.ScrollToItemTimestamp = DateTime.UtcNow;
                        // Same Android step as in LogoButtonTapped: select the first zone tab,
                        // then wait 200 ms before scrolling.
                        viewModel.HomePageViewModel.SelectedTabId = viewModel.HomePageViewModel.ZoneTabs[0].TabId;
                        await System.Threading.Tasks.Task.Delay(200);
                    }

                    ScrollHomePageToTop(homePage);
                }
                else if (currentPage is LiveInPlayPage inGamePage)
                {
                    // Takes the first group of the in-game list and scrolls, with animation, to
                    // that group's first item, placed at the End position.
                    var lastItem = inGamePage.List?.ItemsSource.GetList()?.FirstOrDefault() as System.Collections.IList;
                    if (lastItem?.Count > 0)
                    {
                        var bottomItem = lastItem[0];
                        inGamePage.List.ScrollTo(bottomItem, lastItem, ScrollToPosition.End, true);
                    }
                }
                else if (currentPage is Native.MyBetsV2.Views.MyBetsPageV2 myBetsPageV2)
                {
                    myBetsPageV2.ScrollToTop();
                }
                else if (currentPage is AllSportsPage sportsPage)
                {
                    if (sportsPage.List is Native.Views.ScrollPositionListView sportsList && !sportsList.ListIsAtTop)
                    {
                        sportsList.SetScrollPosition(0);
                    }
                }
                else if (currentPage is CasinoPage casinoPage)
                {
                    var list = casinoPage.GetChildren<Native.Views.ScrollPositionListView>().FirstOrDefault(x => x.GetIsVisible(casinoPage));
                    // Casino lists only scroll back when they are past NETWORK_BAR_HEIGHT, and
                    // then go to that offset rather than to 0.
                    if (list != null && list.ScrollPosition > NETWORK_BAR_HEIGHT)
                    {
                        list.SetScrollPosition(NETWORK_BAR_HEIGHT);
                    }
                }
            }

            // Also recorded after a pop, so a second tap on the same tab then scrolls.
            _previousBottomBarTabIndex = currentIndex;
        }

        /// <summary>
        /// Does nothing before Reset has set a BindingContext. It scrolls a SportsbookHomePage and
        /// then always selects the first network bar tab of the home view model, using "0" when no
        /// tab view model is found.
        /// </summary>
        void ScrollHomePageToTop(Page homePage)
        {
            if (BindingContext == null)
            {
                return;
            }

            if (homePage is SportsbookHomePage currentHomePage)
            {
                currentHomePage.ScrollToTop();
            }

            var viewModel = (this.BindingContext as MainPageViewModel);

            var tabController = viewModel?.HomePageViewModel?.NetworkBarViewModel;
            if (tabController == null) {
                return;
            }

            var tabId = (tabController.TabsItemsSource.GetItem(0) as Native.Tabs.ITabViewModel)?.TabId ?? "0";
            tabController.SelectTab(tabId);
        }
    }
}
