using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The gaming app's navigation: pages are pushed into the current bottom tab's navigation
    /// (the inner navigation) when the main page is the tabbed page, popups go through the popup
    /// stack, and the app's own deeplinks (scheme://sb/...) switch the bottom and product tabs.
    /// </summary>
    public class GamingNavigationContext : NavigationContext, IGamingNavigationContext
    {
        /// <summary>
        /// The product tab last selected through SetMultiProdTab, and the one before it.
        /// </summary>
        private MultiProdTab _multiProdTab = MultiProdTab.Sportsbook;
        private MultiProdTab _previousMultiProdTab = MultiProdTab.Sportsbook;

        /// <summary>
        /// The product tab the home page shows.
        /// </summary>
        public MultiProdTab CurrentMultiProdTab => _multiProdTab;

        private static TabbedPage Tabs => Application.Current?.MainPage as TabbedPage;

        protected override INavigation Navigation => GetInnerNavigation();

        /// <summary>
        /// The navigation of the selected bottom tab; the main page's while the tabs are not shown.
        /// </summary>
        public INavigation GetInnerNavigation() => Tabs?.CurrentPage?.Navigation ?? Application.Current.MainPage.Navigation;

        public Task PopInnerAsync() => PopAsync(true);

        public Task PopInnerAsync(bool animated) => PopAsync(animated);

        public Task PopToInnerRootAsync() => PopToRootAsync(true);

        public Task PopToInnerRootAsync(bool animated) => PopToRootAsync(animated);

        public Task PushInnerAsync(Page page) => PushAsync(page, true);

        public Task PushInnerAsync(Page page, bool animated) => PushAsync(page, animated);

        /// <summary>
        /// Gives false without pushing when the page is already on the popup stack.
        /// </summary>
        public async Task<bool> PushPopupPage(PopupPage page, bool animated = true)
        {
            if (PopupNavigation.Instance.PopupStack.Contains(page))
            {
                return false;
            }

            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync(page, animated));
            OnNavigatedToPopup(page);
            return true;
        }

        /// <summary>
        /// Gives false when the popup stack is empty.
        /// </summary>
        public async Task<bool> PopPopupPage(bool animated = true)
        {
            if (!PopupNavigation.Instance.PopupStack.AnyAndNotNull())
            {
                return false;
            }

            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PopAsync(animated));
            return true;
        }

        public async Task<bool> PopAllPopupPages(bool animated = true)
        {
            if (!PopupNavigation.Instance.PopupStack.AnyAndNotNull())
            {
                return false;
            }

            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PopAllAsync(animated));
            return true;
        }

        public async Task<bool> RemovePopupPage(PopupPage page, bool animated = true)
        {
            if (page == null || !PopupNavigation.Instance.PopupStack.Contains(page))
            {
                return false;
            }

            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.RemovePageAsync(page, animated));
            return true;
        }

        /// <summary>
        /// Selects the bottom tab whose index the type gives, when the tabbed page has it.
        /// </summary>
        public void SwitchToTab(BottomTabType index, string context = "", bool scrollToTop = false, List<string> pathComponents = null)
        {
            var tabs = Tabs;
            if (tabs is Pages.MainTabbedPage main)
            {
                main.SwitchToTab(index, context, scrollToTop, pathComponents);
            }
            else if (tabs != null && (int)index >= 0 && (int)index < tabs.Children.Count)
            {
                tabs.CurrentPage = tabs.Children[(int)index];
            }
        }

        /// <summary>
        /// The product tabs stand on the home page, so the home tab is selected with it.
        /// </summary>
        public void SetMultiProdTab(MultiProdTab tab, List<string> pathComponents = null)
        {
            _previousMultiProdTab = _multiProdTab;
            _multiProdTab = tab;
            SwitchToTab(BottomTabType.Home);
            ((Tabs?.CurrentPage as NavigationPage)?.RootPage?.BindingContext as ViewModels.HomePageViewModel)?.NetworkBarViewModel.SelectMultiProdTab(tab);
        }

        public Task PopToPreviousMultiProdTab()
        {
            SetMultiProdTab(_previousMultiProdTab);
            return Task.CompletedTask;
        }

        public Task OpenDeeplinkAsync(string deeplink, string pageTitle)
        {
            HandleDeeplink(deeplink, true, pageTitle);
            return Task.CompletedTask;
        }

        public override void OpenDeeplink(string deeplink, string pageTitle = "")
        {
            HandleDeeplink(deeplink, true, pageTitle);
        }

        public void OpenDeeplink(string deeplink, bool shouldRedirectTabs = true, bool shouldPopInnerRoot = true, string pageTitle = "", Dictionary<string, object> trackingProps = null)
        {
            HandleDeeplink(deeplink, shouldRedirectTabs, pageTitle, false, shouldPopInnerRoot, "", trackingProps);
        }

        public void OpenUniversalLink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "")
        {
            HandleDeeplink(deeplink, shouldRedirectTabs, pageTitle);
        }

        /// <summary>
        /// The app's links (any scheme, host "sb") open a tab: home (the sportsbook's), live, promos, search,
        /// rewards (rewards/myrewards/{product}: its My Rewards on that product), and the
        /// casino and poker products (multi_prod/casino, multi_prod/poker); sport/{displayGroupId} opens that sport's page,
        /// league/{displayGroupId}/{eventGroupId} that league's page, and event/{id} and player/{id}
        /// push an event's or a player's page on the current tab. Web links go to the system.
        /// </summary>
        public void HandleDeeplink(string deeplink, bool shouldRedirectTabs = true, string pageTitle = "", bool isFromPush = false, bool shouldPopInnerRoot = true, string context = "", Dictionary<string, object> trackingProps = null)
        {
            if (!Uri.TryCreate(deeplink, UriKind.Absolute, out var uri))
            {
                return;
            }

            if (uri.Host != "sb")
            {
                if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                {
                    Device.OpenUri(uri);
                }
                return;
            }

            var path = uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var first = path.FirstOrDefault() ?? "home";
            // The home link shows the sportsbook's home, whichever product the home page showed.
            if (first == "multi_prod" || first == "home")
            {
                var product = first == "home" ? null : path.Skip(1).FirstOrDefault();
                if (product == "pools")
                {
                    // Pools has no tab of the bar: the product switch names it and its part shows it.
                    Inf.Native.Utilities.SafeMessagingCenter.Send(Application.Current, nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged), product);
                    return;
                }
                var tab = product == MultiProdTab.Casino.TabId ? MultiProdTab.Casino : product == MultiProdTab.Poker.TabId ? MultiProdTab.Poker : MultiProdTab.Sportsbook;
                if (shouldPopInnerRoot && Tabs != null)
                {
                    PopToInnerRootAsync(false);
                }
                SetMultiProdTab(tab, path.Skip(2).ToList());
                return;
            }

            // Pools' own links (pools/picks/{poolKey}) go to the pools part, which shows their pages.
            if (first == "pools")
            {
                Inf.Native.Utilities.SafeMessagingCenter.Send(Application.Current, "PoolsDeeplink", path);
                return;
            }

            if (first == "sport" && path.Count > 1)
            {
                OpenSportPage(path[1], shouldPopInnerRoot).DKHandleExceptionDefault();
                return;
            }

            if (first == "event" && path.Count > 1)
            {
                PushInnerAsync(new Pages.EventPage(CreateEventPageViewModel(path[1])));
                return;
            }

            // My Bets' older bets (its "view old bets" link): the legacy bets page.
            if (first == "oldBets")
            {
                PushInnerAsync(new Builders.OldBetsFactory().BuildPage(new Routing.OldBetsRoute()));
                return;
            }

            // The player pickers (the featured players' links): leaguePicker[/{sportId}/{leagueId}]
            // and teamPicker/{teamId}/{sportId}/{leagueId}/{leagueName}.
            if (first == "leaguePicker")
            {
                PushInnerAsync(new Pages.PlayerPages.LeaguePickerPage { BindingContext = new ALVITIA.Native.ViewModels.PlayerPages.Navigation.LeaguePlayerPickerViewModel(path.Skip(1).FirstOrDefault(), path.Skip(2).FirstOrDefault()) });
                return;
            }

            if (first == "teamPicker" && path.Count > 3 && int.TryParse(path[1], out var teamId))
            {
                PushInnerAsync(new Pages.PlayerPages.TeamPickerPage(path.Skip(4).FirstOrDefault()) { BindingContext = new ALVITIA.Native.ViewModels.PlayerPages.Navigation.TeamPlayerPickerViewModel(teamId, path[2], path[3]) });
                return;
            }

            // A player's page (the featured players' and the player props' links).
            if (first == "player" && path.Count > 1)
            {
                var player = new ViewModels.PlayerPageViewModel(App.DependencyLocator.Get<ALVITIA.Native.Api.Scout.IScoutApiClient>(), App.DependencyLocator.Get<Api.BetOfferApi.BetOfferApiClient>(), this);
                PushInnerAsync(new Pages.PlayerPages.PlayerPage(player));
                player.LoadPlayer(path[1]);
                return;
            }

            if (first == "league" && path.Count > 2)
            {
                OpenLeaguePage(path[1], path[2], shouldPopInnerRoot).DKHandleExceptionDefault();
                return;
            }

            // The social home (the rest of the path, the query and the #fragment go to its address)
            // and Instant Tennis ({eventGroupId}/{eventId}).
            if (first == "social" || first == "instanttennis")
            {
                var items = path.Skip(1).Concat(new[] { uri.Query, uri.Fragment }.Where(item => item.Length > 0)).ToList();
                var locator = App.DependencyLocator;
                PushInnerAsync(first == "social" ? ALVITIA.Social.SocialApp.GetSocialHome(items)
                    : locator.Get<ALVITIA.Betting.Api.Social.IInstantTennisService>().GetInstantTennisPage(locator.Get<Networking.IGamingNetworkEngine>(),
                        locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>(),
                        (sender, e) => locator.Get<IUserSessionModule>().AttemptLogin(Application.Current as App, "InstantTennis").DKHandleExceptionDefault(), items));
                return;
            }

            BottomTabType? bottomTab = first switch
            {
                "live" => BottomTabType.Live,
                "promos" or "rewards" => BottomTabType.Promotions,
                "search" => BottomTabType.Sports,
                _ => null,
            };
            if (bottomTab == null || !shouldRedirectTabs)
            {
                return;
            }

            if (shouldPopInnerRoot && Tabs != null)
            {
                PopToInnerRootAsync(false);
            }
            SwitchToTab(bottomTab.Value, context, false, path);
            // rewards/myrewards[/{product}]: the rewards tab's My Rewards segment, on that product's rewards.
            if (first == "rewards" && path.Skip(1).FirstOrDefault() == "myrewards" && (Tabs?.CurrentPage as NavigationPage)?.RootPage?.BindingContext is ViewModels.RewardsViewModel rewards
                && rewards.Segments.OfType<ViewModels.AccountRewardsViewModel>().FirstOrDefault() is ViewModels.AccountRewardsViewModel myRewards)
            {
                rewards.SelectedPosition = rewards.Segments.IndexOf(myRewards);
                myRewards.SelectedPosition = Array.FindIndex(myRewards.SegmentNames, name => name.Equals(path.Skip(2).FirstOrDefault(), StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The league page, titled with the league's name from the sports module.
        /// </summary>
        private async Task OpenLeaguePage(string displayGroupId, string eventGroupId, bool shouldPopInnerRoot)
        {
            if (shouldPopInnerRoot && Tabs != null)
            {
                await PopToInnerRootAsync(false);
            }

            var locator = App.DependencyLocator;
            var sport = (await locator.Get<ISportsModule>().GetAllSportsWithLeagues()).FirstOrDefault(s => s.DisplayGroupId == displayGroupId);
            var league = sport?.EventGroupInfos?.FirstOrDefault(e => e.EventGroupId == eventGroupId);
            var page = new Pages.LeaguePage(Native.Utilities.Features.FeatureManager.IsLeaguePageSearchEnabled(displayGroupId));
            page.BindingContext = new ViewModels.LeaguePageViewModel(this, locator.Get<ISportsModule>(), locator.Get<Api.BetOfferApi.BetOfferApiClient>(),
                locator.Get<Inf.Native.Interfaces.IAppStorage>(), locator.Get<Networking.IGamingNetworkEngine>(), locator.Get<IXamarinTracker>(),
                locator.Get<Interfaces.IBetOffersPusherClient>(), locator.Get<Interfaces.IMiriLorTracer>(), locator.Get<Repositories.IPromotionsStateRepository>(),
                locator.Get<ALVITIA.Betting.Api.Enterprise.PrePacks.IEnterprisePrePackPushApiClient>(), locator.Get<Utilities.PrePack.IPrePackSgpMessageUtil>(),
                locator.Get<Utilities.PrePack.ISameGameParlayPrePackUtil>(), locator.Get<Api.LivestreamApi.ILivestreamApiClient>(),
                locator.Get<BettingWidgets.ISameGameParlayUtil>(), page, eventGroupId, displayGroupId, league?.EventGroupName, sport?.Name);
            await PushInnerAsync(page);
        }

        private async Task OpenSportPage(string displayGroupId, bool shouldPopInnerRoot)
        {
            if (shouldPopInnerRoot && Tabs != null)
            {
                await PopToInnerRootAsync(false);
            }

            var locator = App.DependencyLocator;
            await PushInnerAsync(new Pages.SportPage(new ViewModels.SportPageViewModel(this, displayGroupId, locator.Get<Api.BetOfferApi.BetOfferApiClient>(),
                locator.Get<Inf.Native.Interfaces.IAppStorage>(), locator.Get<Networking.IGamingNetworkEngine>(), locator.Get<IXamarinTracker>(),
                locator.Get<Interfaces.IMiriLorTracer>(), locator.Get<Repositories.IPromotionsStateRepository>(),
                locator.Get<ALVITIA.Betting.Api.Enterprise.PrePacks.IEnterprisePrePackPushApiClient>(), locator.Get<Utilities.PrePack.IPrePackSgpMessageUtil>(),
                locator.Get<Utilities.PrePack.ISameGameParlayPrePackUtil>(), locator.Get<Api.LivestreamApi.ILivestreamApiClient>(),
                locator.Get<BettingWidgets.ISameGameParlayUtil>(), betSlipService: locator.Get<Native.Models.MerchandizingWidget.IBetSlipService>())));
        }

        private ViewModels.EventDetailPageViewModel CreateEventPageViewModel(string eventId)
        {
            var locator = App.DependencyLocator;
            return new ViewModels.EventDetailPageViewModel(eventId, this, locator.Get<Inf.Native.Interfaces.IAppStorage>(), locator.Get<IXamarinTracker>(),
                locator.Get<Networking.IGamingNetworkEngine>(), new Api.EventApi.EventApiClient(this), locator.Get<Interfaces.IBetOffersPusherClient>(),
                locator.Get<IRealTimeUpdatesRegistrar>(), new Utilities.TrendingBetsModule(locator.Get<Native.Api.TrendingBets.ITrendingBetsApiClient>()),
                locator.Get<Native.Api.Widgets.WidgetsModule>());
        }
    }
}
