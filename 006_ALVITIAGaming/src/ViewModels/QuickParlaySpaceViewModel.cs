/*
 * Drives a two-level tab screen of betting markets. The primary tabs are leagues, plus an optional
 * Trending tab, and the secondary tabs are market types. Together, the selected pair fills
 * MasterList with components. Selecting a primary tab sets _selectedLeague and loads that league's
 * secondary tabs, fetching and caching a QuickParlayMarketData on the first visit. It also moves
 * the live-update subscription to that league's event group. Selecting a secondary tab builds or
 * reuses that tab's components, and a load counter lets only the newest request write the list.
 * Refresh, app resume and deeplinks clear the per-league cache and reload through the same
 * LoadMarkets path, while Dispose releases tabs, components and subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.TrendingBets.Contracts;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.BetComponents;
using System.Collections.ObjectModel;

namespace ALVITIA.Gaming.ViewModels
{
    public class QuickParlaySpaceViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel, IDisposable
    {
        #region Constants

        /// <summary>
        /// Serves as both the title and the id of the Trending tab in the primary list and in a
        /// league's secondary list. LoadBetComponents compares tab ids against it to choose the
        /// trending branches.
        /// </summary>
        private const string TrendingId = "Trending";
        /// <summary>
        /// Secondary tab ids carry their kind in a prefix. "GL:" is followed by an offer position
        /// within a subcategory, so "GL:1" builds game lines for position 1 from the cached
        /// response without a network call.
        /// </summary>
        private const string GameLinesIdPrefix = "GL:";
        /// <summary>
        /// "PP:" is followed by a subcategory id. LoadBetComponents parses the number after the
        /// prefix and fetches that subcategory's data, so "PP:42" requests subcategory 42.
        /// </summary>
        private const string PlayerPropsIdPrefix = "PP:";
        private static readonly Xamarin.Forms.Color TabColor = Xamarin.Forms.Color.Default;

        #endregion

        #region Classes

        /// <summary>
        /// Per-league cache holding the fetched offers and the secondary tab set built from them.
        /// Components start empty and are filled one secondary tab at a time by LoadBetComponents,
        /// keyed by tab id. ClearMarketData disposes all of it.
        /// </summary>
        private class QuickParlayMarketData
        {
            public BetOffersWidgetResponse ApiResponse { get; }
            public ScrollingTabsViewModel TabsViewModel { get; }
            public Dictionary<string, QuickParlayComponent[]> Components { get; }

            public QuickParlayMarketData(BetOffersWidgetResponse apiResponse, ScrollingTabsViewModel tabsViewModel)
            {
                ApiResponse = apiResponse;
                TabsViewModel = tabsViewModel;
                Components = new Dictionary<string, QuickParlayComponent[]>();
            }
        }

        #endregion

        #region Variables

        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;

        private readonly IXamarinTracker _xamarinTracker;
        private readonly IBetOffersPusherClient _pusherClient;
        private readonly IRealTimeUpdatesRegistrar _rtuRegistrar;
        private readonly IWidgetMarketDataApiClient _widgetMarketDataApiClient;
        private readonly ITrendingBetsApiClient _trendingBetsApiClient;
        private readonly WidgetsModule _widgetsModule;
        private readonly ITeamLogosRepository _teamLogosRepository;

        /// <summary>
        /// Maps trending market-type ids to tab titles. The ids are used as secondary tab ids and
        /// sent to GetTrendingEventsByMarketType, and the titles label the tabs and the built
        /// components.
        /// </summary>
        private readonly Dictionary<string, string> _trendingMarketTypeIdsToNames;
        /// <summary>
        /// Static, so it counts across all instances. Each instance derives its own key from the
        /// incremented value.
        /// </summary>
        private static long _subscriberCount = 0;
        /// <summary>
        /// Key such as "QuickParlaySpaceViewModel-3", used for every pusher and real-time subscribe
        /// and unsubscribe call. UnsubscribeAll therefore drops only this instance's channels.
        /// </summary>
        private readonly string _subscriberKey;

        private bool _isDisposed;
        /// <summary>
        /// Set by the app-resume handler just before it runs RefreshCommand, so that refresh does
        /// not show the pull-to-refresh spinner. RefreshCommand reads it and resets it.
        /// </summary>
        private bool _isOnAppResume;
        /// <summary>
        /// Incremented at the start of every LoadBetComponents call. A call whose id no longer
        /// matches after its awaits drops its result, so a slow earlier response cannot overwrite a
        /// newer tab's list.
        /// </summary>
        private int _betComponentsLoadId;
        private LeagueWidget _selectedLeague;
        /// <summary>
        /// Holds one key per league from LoadLeagues, in tab order. A value is null until that
        /// league's markets are fetched and becomes null again after ClearMarketData. The
        /// dictionary itself stays null when no leagues exist.
        /// </summary>
        private Dictionary<LeagueWidget, QuickParlayMarketData> _quickParlayData;
        /// <summary>
        /// Secondary tabs shown while the Trending primary tab is selected. They are built once in
        /// the constructor and reused on each visit.
        /// </summary>
        private ScrollingTabsViewModel _trendingMarketsSecondaryTabs;
        /// <summary>
        /// Hidden, empty tab set whose selected id is "0", shown when a league has no offers.
        /// RefreshCommand maps "0" back to null so a refresh picks a default tab.
        /// </summary>
        private ScrollingTabsViewModel _emptySecondaryTabs;

        private bool _isTrendingEnabled;
        private string _requestedPrimaryTab;
        private string _requestedSecondaryTab;
        /// <summary>
        /// Time of the last deeplink. The app-resume handler skips its refresh within 2 seconds of
        /// this time, so a deeplink that resumes the app is not undone by a full reload.
        /// </summary>
        private DateTime _disableRefreshAll;

        public RangedObservableCollection<QuickParlayComponent> MasterList { get; } =
            new RangedObservableCollection<QuickParlayComponent>();

        /// <summary>
        /// Completion source of the most recent LoadMarkets call. OpenDeeplink awaits it so a
        /// deeplink acts on tabs that have finished loading.
        /// </summary>
        private TaskCompletionSource<bool> _loadMarketsTcs;

        #endregion

        #region Properties

        private ScrollingTabsViewModel _scrollingTabsViewModel;

        public ScrollingTabsViewModel ScrollingTabsViewModel
        {
            get => _scrollingTabsViewModel;

            set => SetProperty(ref _scrollingTabsViewModel, value);
        }

        private ScrollingTabsViewModel _secondaryScrollingTabsViewModel;

        public ScrollingTabsViewModel SecondaryScrollingTabsViewModel
        {
            get => _secondaryScrollingTabsViewModel;

            set => SetProperty(ref _secondaryScrollingTabsViewModel, value);
        }

        public string HeroImageUrl { get; }

        public string OverlayImageUrl { get; }

        private bool _isEmptyViewVisible;

        public bool IsEmptyViewVisible
        {
            get => _isEmptyViewVisible;

            set => SetProperty(ref _isEmptyViewVisible, value);
        }

        private bool _isErrorViewVisible;

        public bool IsErrorViewVisible
        {
            get => _isErrorViewVisible;

            set => SetProperty(ref _isErrorViewVisible, value);
        }

        public Xamarin.Forms.Command RefreshCommand { get; private set; }

        private bool _isRefreshing;

        public bool IsRefreshing
        {
            get => _isRefreshing;

            set => SetProperty(ref _isRefreshing, value);
        }

        private bool _isInitialLoad = true;

        public bool IsInitialLoad
        {
            get => _isInitialLoad;

            set => SetProperty(ref _isInitialLoad, value);
        }

        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;

            set => SetProperty(ref _isLoading, value, OnIsLoadingSet);
        }

        private bool _isTrendingBetsButtonVisible;

        public bool IsTrendingBetsButtonVisible
        {
            // The getter also requires the trending feature flag, so the stored value is hidden
            // while trending is disabled.
            get => _isTrendingEnabled && _isTrendingBetsButtonVisible;

            set => SetProperty(ref _isTrendingBetsButtonVisible, value);
        }

        public Xamarin.Forms.Command ViewTrendingBetsCommand { get; private set; }

        #endregion

        public void Dispose()
        {
            // LoadMarketsAsync checks this after its fetch, so a response that arrives after
            // disposal builds no tabs.
            _isDisposed = true;

            // Runs while _quickParlayData still exists, because it walks that dictionary to
            // dispose each league's tabs and components.
            ClearMarketData();

            // The trending lists shown without a league are cached nowhere: they are released here.
            foreach (var component in MasterList)
                component.Dispose();

            // Clear trending bets data
            if (_trendingMarketsSecondaryTabs != null)
            {
                _trendingMarketsSecondaryTabs.TabController.TabSelected -= OnSecondaryTabSelected;
                _trendingMarketsSecondaryTabs.Dispose();
                _trendingMarketsSecondaryTabs = null;
            }

            _quickParlayData?.Clear();
            _quickParlayData = null;

            _selectedLeague = null;

            if (ScrollingTabsViewModel != null)
            {
                ScrollingTabsViewModel.TabController.TabSelected -= OnPrimaryTabSelected;
                ScrollingTabsViewModel.Dispose();
                ScrollingTabsViewModel = null;
            }

            SecondaryScrollingTabsViewModel = null;

            _emptySecondaryTabs?.Dispose();
            _emptySecondaryTabs = null;

            // Drops every channel stored under this instance's key, whichever live-update system
            // OnPrimaryTabSelected used.
            _pusherClient.UnsubscribeAll(_subscriberKey);
            SafeMessagingCenter.Unsubscribe<Xamarin.Forms.Application>(this, DKGamingMessagingCenterKeys.AppResumed.ToString());

            App.SelectedOutcomesChanged -= OnSelectedOutcomesChanged;

            // The real-time registrar is only used when this flag is on, which matches the choice
            // made in OnPrimaryTabSelected.
            if (FeatureManager.IsRealTimeUpdatesSystemQuickParlayPageEnabled())
            {
                _rtuRegistrar?.UnsubscribeFromAllUpdateChannels(_subscriberKey);
            }
        }

        public QuickParlaySpaceViewModel(IGamingNavigationContext navigationContext, IAppStorage appStorage,
            IXamarinTracker xamarinTracker, IBetOffersPusherClient betOffersPusherClient, 
            string initialPrimaryTab, string initialSecondaryTab)
        {
            _navigationContext = navigationContext;
            _appStorage = appStorage;

            _xamarinTracker = xamarinTracker;
            _pusherClient = betOffersPusherClient;
            _rtuRegistrar = App.DependencyLocator.Get<IRealTimeUpdatesRegistrar>();
            _isTrendingEnabled = FeatureManager.IsQuickParlayTrendingEnabled();

            _widgetMarketDataApiClient = App.DependencyLocator.Get<IWidgetMarketDataApiClient>();
            _trendingBetsApiClient = App.DependencyLocator.Get<ITrendingBetsApiClient>();
            _widgetsModule = App.DependencyLocator.Get<WidgetsModule>();
            _teamLogosRepository = App.DependencyLocator.Get<ITeamLogosRepository>();

            _requestedPrimaryTab = initialPrimaryTab;
            _requestedSecondaryTab = initialSecondaryTab;

            // Disable the Refresh All method temporarily when the user taps on a deeplink
            _disableRefreshAll = DateTime.Now;

            // Keys are the ids sent to the trending API, and values are the tab titles. Only
            // "PlayerProp" gets a different title, "Player Props".
            _trendingMarketTypeIdsToNames =
                new Dictionary<string, string>
                {
                    {"Moneyline", "Moneyline"},
                    {"Spread", "Spread"},
                    {"Total", "Total"},
                    {"PlayerProp", "Player Props"}
                };

            // Shared by all instances, so every instance gets a distinct subscriber key.
            _subscriberCount++;
            _subscriberKey = $"{nameof(QuickParlaySpaceViewModel)}-{_subscriberCount}";

            HeroImageUrl = _widgetsModule.QuickParlayWidgetsResponse?.HeroImageUrl;
            OverlayImageUrl = _widgetsModule.QuickParlayWidgetsResponse?.OverlayImageUrl;

            // Built before LoadLeagues, because selecting the Trending primary tab makes
            // LoadMarketsAsync show these tabs.
            _trendingMarketsSecondaryTabs = CreateTrendingSecondaryTabs();

            // Creates _quickParlayData and the primary tabs. With no leagues it returns early and
            // leaves both null.
            LoadLeagues();
            SetRefreshCommand();
            SetViewTrendingBetsCommand();

            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(this, DKGamingMessagingCenterKeys.AppResumed.ToString(),
                obj =>
                {
                    // Skips the refresh when a deeplink came within the last 2 seconds. With a
                    // deeplink at t, a resume at t+1.5s does nothing, while a resume at t+3s
                    // refreshes without the spinner.
                    if (DateTime.Now.Subtract(_disableRefreshAll).TotalSeconds > 2)
                    {
                        _isOnAppResume = true;
                        RefreshCommand.Execute(null);
                    }
                });

            // Red dots on the league tabs follow bet-slip changes.
            App.SelectedOutcomesChanged += OnSelectedOutcomesChanged;
        }

        private ScrollingTabsViewModel CreateTrendingSecondaryTabs()
        {
            // Values and Keys of the same dictionary enumerate in matching order, so title i pairs
            // with id i. The first key, "Moneyline", is preselected.
            var tabTitles = _trendingMarketTypeIdsToNames.Values.ToList();
            var tabIds = _trendingMarketTypeIdsToNames.Keys.ToList();

            var newTabsViewModel = new ScrollingTabsViewModel(tabTitles, TabColor,
                _trendingMarketTypeIdsToNames.Keys.FirstOrDefault(), false, _navigationContext, tabIds)
            {
                IsVisible = true
            };

            newTabsViewModel.TabController.TabSelected += OnSecondaryTabSelected;

            return newTabsViewModel;
        }

        private void ClearMarketData()
        {
            if (_quickParlayData == null)
            {
                return;
            }

            // Keys are copied to an array first because the loop assigns into the same dictionary.
            foreach (var apiResPair in _quickParlayData.Keys.ToArray())
            {
                var marketData = _quickParlayData[apiResPair];
                if (marketData == null)
                {
                    continue;
                }

                if (marketData.TabsViewModel != null)
                {
                    marketData.TabsViewModel.TabController.TabSelected -= OnSecondaryTabSelected;
                    marketData.TabsViewModel.Dispose();
                }

                if (marketData.Components != null)
                {
                    foreach (var val in marketData.Components.Values)
                    {
                        foreach (var comp in val)
                        {
                            // The null check allows a builder result that contains empty slots.
                            comp?.Dispose();
                        }
                    }
                    marketData.Components.Clear();
                }

                // The league keeps its key with a null value. It stays a primary tab, and
                // LoadMarketsAsync fetches it again on the next visit.
                _quickParlayData[apiResPair] = null;
            }
        }

        private string ConvertToDeeplinkParameter(string value)
        {
            // Normalizes names for deeplink matching, so "Player Props" becomes "playerprops". Tab
            // names and league titles are compared in this form.
            return value.ToLower().Replace(" ", "");
        }

        private void OnIsLoadingSet()
        {
            // Reacts only to the first time loading ends. After a 300 ms fade-in, IsInitialLoad
            // becomes false for good.
            if (IsInitialLoad && !IsLoading)
            {
                Xamarin.Forms.Device.InvokeOnMainThreadAsync(async () =>
                {
                    // Wait for the controls to fade in before removing the view wrapper
                    await Task.Delay(300);
                    IsInitialLoad = false;
                });
            }
        }

        private async void LoadMarkets(string selectedMarketId = null)
        {
            var loadMarketsTcs = new TaskCompletionSource<bool>();
            // Stored before awaiting so OpenDeeplink sees the newest load. The local copy lets
            // this call complete its own source even if a newer call has replaced the field.
            _loadMarketsTcs = loadMarketsTcs;
            await LoadMarketsAsync(selectedMarketId);
            loadMarketsTcs.TrySetResult(true);
        }

        private async Task LoadMarketsAsync(string selectedMarketId = null)
        {
            // The league is captured before any await so it can be compared with _selectedLeague
            // after the fetch.
            var league = _selectedLeague;

            if (league == null)
            {
                // No league means the Trending primary tab is selected. The cached trending tabs
                // are shown, and components for their current tab load straight away.
                SecondaryScrollingTabsViewModel = _trendingMarketsSecondaryTabs;
                OnSecondaryTabSelected(SecondaryScrollingTabsViewModel?.TabController,
                    SecondaryScrollingTabsViewModel?.TabController?.SelectedTabId);
                return;
            }

            // A cached league reuses its tab set and can honor a deeplink's requested secondary
            // tab.
            if (_quickParlayData.TryGetValue(league, out var marketData) && marketData != null)
            {
                var tabsViewModel = marketData.TabsViewModel;
                var tabController = tabsViewModel.TabController;
                var newSelectedTabId = tabController?.SelectedTabId;

                if (!string.IsNullOrEmpty(_requestedSecondaryTab))
                {
                    // Requested names are compared in deeplink form. The request is cleared
                    // whether or not a tab matches, so it applies only once.
                    var matchingTab = tabsViewModel?.TabsItemsSource?.FirstOrDefault(tab => ConvertToDeeplinkParameter(tab.Name) == _requestedSecondaryTab);
                    if (matchingTab != null)
                    {
                        newSelectedTabId = matchingTab.TabId;
                    }

                    _requestedSecondaryTab = null;
                }

                SecondaryScrollingTabsViewModel = tabsViewModel;

                // When the wanted tab differs, it is selected on the tab set. When the selection
                // is unchanged, OnSecondaryTabSelected is called directly so the components still
                // load.
                if (newSelectedTabId != tabController?.SelectedTabId)
                {
                    // Select the desired tab
                    tabsViewModel?.SelectTab(newSelectedTabId);
                }
                else
                {
                    OnSecondaryTabSelected(tabController, tabController?.SelectedTabId);
                }

                return;
            }

            // Uncached league: fetch its offers. A disposed instance, or a league that is no
            // longer selected, stops here.
            var apiResponse = await GetApiResponse(async () => await _widgetMarketDataApiClient.GetWidgetMarketData(league));
            if (_isDisposed || league != _selectedLeague)
            {
                return;
            }

            // Only the first widget entry's subcategories become tabs.
            var widgetResponse = apiResponse?.WidgetData?.FirstOrDefault();
            var offerSubs = widgetResponse?.Subcategories;
            // A null response means the fetch failed and shows the error view. A response without
            // subcategories shows the empty view and records a "QuickParlayError" event.
            if (offerSubs == null || offerSubs.Count == 0)
            {
                if (_emptySecondaryTabs == null)
                {
                    // Created once and then reused. Its "0" id is recognised by RefreshCommand.
                    _emptySecondaryTabs = new ScrollingTabsViewModel(new List<string>(), TabColor, "0")
                    {
                        IsVisible = false
                    };
                }

                SecondaryScrollingTabsViewModel = _emptySecondaryTabs;

                MasterList.Clear();
                if (apiResponse != null)
                {
                    IsEmptyViewVisible = true;
                    IsErrorViewVisible = false;

                    var analyticsProperties = new Dictionary<string, object>
                    {
                        {"League", league?.Title},
                        {"EventGroupId", league?.EventGroupId},
                        {"DisplayGroupId", league?.DisplayGroupId},
                        {"ErrorReason", "No offers in league"}
                    };

                    _xamarinTracker.TrackEvent("QuickParlayError", analyticsProperties);
                }
                else
                {
                    IsEmptyViewVisible = false;
                    IsErrorViewVisible = true;
                }

                return;
            }

            // Build sub-tabs
            var tabTitles = new List<string>();
            var tabIds = new List<string>();

            // When enabled, Trending always comes first among a league's secondary tabs.
            if (_isTrendingEnabled)
            {
                tabTitles.Add(TrendingId);
                tabIds.Add(TrendingId);
            }

            // Subcategories with offers become game-lines tabs, one per offer position. Those
            // without offers become player-props tabs by subcategory id, and unnamed ones are
            // skipped.
            foreach (var subDesc in offerSubs)
            {
                var dels = subDesc?.OfferSubcategory?.Offers;
                if (dels?.Count > 0)
                {
                    // Keyed by an offer's position within its list. Lists [[ML, Spread, Total],
                    // [ML, Spread, Total]] give keys 0, 1 and 2, the last non-empty label at each
                    // position wins, and the tabs become "GL:0", "GL:1" and "GL:2".
                    Dictionary<int, Offer> offersDictionary = new Dictionary<int, Offer>();
                    foreach (var offerChoices in dels)
                    {
                        if (offerChoices == null)
                        {
                            continue;
                        }

                        for (int i = 0; i < offerChoices.Count; i++)
                        {
                            var offer = offerChoices[i];
                            if (!string.IsNullOrEmpty(offer?.Label))
                            {
                                offersDictionary[i] = offer;
                            }
                        }
                    }
                    // Sorted by offer type: Moneyline, then Handicap, then OverUnder, then all
                    // others. OrderBy is stable, so offers of equal rank keep their dictionary
                    // order.
                    var filteredOffers = offersDictionary.OrderBy(x => GetOfferSortIndex(x.Value.BetOfferTypeId));
                    foreach (var offer in filteredOffers)
                    {
                        tabIds.Add($"{GameLinesIdPrefix}{offer.Key}");
                        tabTitles.Add(offer.Value.Label);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(subDesc?.Name))
                    {
                        continue;
                    }

                    tabIds.Add($"{PlayerPropsIdPrefix}{subDesc.SubcategoryId}");
                    tabTitles.Add(subDesc.Name);
                }
            }

            // Null means there is no tab to keep, as on a first visit or a refresh without a
            // selection. A passed id is used as given.
            if (selectedMarketId == null)
            {
                // Deeplink - select the right market tab
                if (!string.IsNullOrEmpty(_requestedSecondaryTab))
                {
                    // A deeplink's secondary tab is matched by title. Its index in tabTitles gives
                    // the id, because both lists were filled in step.
                    var marketTitle = tabTitles.FirstOrDefault(x => ConvertToDeeplinkParameter(x) == _requestedSecondaryTab);
                    if (marketTitle != null)
                    {
                        int matchingTabIndex = tabTitles.IndexOf(marketTitle);
                        if (matchingTabIndex >= 0 && matchingTabIndex < tabIds.Count)
                        {
                            selectedMarketId = tabIds[matchingTabIndex];
                        }
                    }

                    _requestedSecondaryTab = null;
                }

                if (selectedMarketId == null)
                {
                    // Trending is the first filter. Default to the first market tab
                    selectedMarketId = tabIds.Skip(_isTrendingEnabled && tabIds.Count > 1 ? 1 : 0).FirstOrDefault();
                }
            }

            var newTabsViewModel = new ScrollingTabsViewModel(tabTitles, TabColor, selectedMarketId, true, _navigationContext, tabIds)
            {
                IsVisible = true,
                SelectedTabId = selectedMarketId
            };

            newTabsViewModel.TabController.TabSelected += OnSecondaryTabSelected;

            // Dispose sets the dictionary to null. In that case nothing is cached or shown.
            if (_quickParlayData == null)
            {
                return;
            }
            // Caches the response and tabs for this league. Components are built later, per tab,
            // by LoadBetComponents.
            _quickParlayData[league] = new QuickParlayMarketData(widgetResponse, newTabsViewModel);
            SecondaryScrollingTabsViewModel = newTabsViewModel;

            OnSecondaryTabSelected(newTabsViewModel.TabController, selectedMarketId);
        }

        private void OnPrimaryTabSelected(object sender, string tabId)
        {
            // Tab ids are league widget keys. The Trending tab matches no league, so
            // _selectedLeague becomes null and the trending path runs.
            _selectedLeague = _quickParlayData.Keys.FirstOrDefault(x => x.WidgetKey == tabId);

            // The trending-bets button is shown only while a league is selected.
            var isTrendingBetsButtonVisible = _selectedLeague != null;
            IsTrendingBetsButtonVisible = isTrendingBetsButtonVisible;

            // Not awaited, so the subscription below switches at once while markets load.
            LoadMarkets();

            // Setup real-time updates for the selected league
            if (FeatureManager.IsRealTimeUpdatesSystemQuickParlayPageEnabled())
            {
                // The feature flag chooses between the real-time registrar and the pusher client.
                // Dispose unsubscribes the same way.
                UpdateRealTimeUpdatesSubscription();
            }
            else
            {
                UpdatePusherSubscription();
            }
        }

        private void OnSecondaryTabSelected(object sender, string selectedTab)
        {
            LoadBetComponents(selectedTab);
        }

        private async void LoadBetComponents(string marketId)
        {
            // The league is captured and the load id taken before any await. Both are compared
            // with the live state once the results are ready.
            var selectedLeague = _selectedLeague;
            var loadId = ++_betComponentsLoadId;
            var isError = false;
            QuickParlayMarketData marketData = null;

            // League branch: components already in marketData.Components for this tab id are
            // reused without any fetch.
            if (marketId != null && selectedLeague != null && _quickParlayData.TryGetValue(selectedLeague, out marketData) && marketData != null)
            {
                // --- MARKET TAB ---
                if (!marketData.Components.TryGetValue(marketId, out var components))
                {
                    if (marketId.Equals(TrendingId))
                    {
                        // League trending is fetched by event group id. It is cached only on
                        // success, so a failed tab fetches again on its next selection.
                        var trendingData = await GetApiResponse(async () => await _trendingBetsApiClient.GetTrendingEventsByLeague(selectedLeague.EventGroupId));
                        if (trendingData != null)
                        {
                            var builder = new QuickParlayTrendingLeagueBuilder();
                            components = builder.Build(trendingData, _appStorage, BetButtonHostPage.QuickParlayHub, selectedLeague.Title);

                            marketData.Components[marketId] = components;
                        }
                        else
                        {
                            isError = true;
                            components = Array.Empty<QuickParlayComponent>();
                        }
                    }
                    else if (marketId.StartsWith(GameLinesIdPrefix) && int.TryParse(marketId.Substring(GameLinesIdPrefix.Length), out var subcategory))
                    {
                        var builder = new QuickParlayGameLinesBuilder(subcategory);
                        components = builder.Build(marketData.ApiResponse, _navigationContext, _appStorage, _xamarinTracker, _teamLogosRepository, BetButtonHostPage.QuickParlayHub, _widgetsModule.QuickParlayWidgetsResponse?.SingleEventDisplayGroupIds);

                        marketData.Components[marketId] = components;
                    }
                    else if (marketId.StartsWith(PlayerPropsIdPrefix) && int.TryParse(marketId.Substring(PlayerPropsIdPrefix.Length), out var subcategoryId))
                    {
                        // Player props are fetched per subcategory. The result is cached only when
                        // widget data comes back.
                        var apiRespo = await GetApiResponse(async () =>
                            await _widgetMarketDataApiClient.GetWidgetSubcategoryData(selectedLeague, subcategoryId));

                        var apiResponse = apiRespo?.WidgetData?.FirstOrDefault();
                        if (apiResponse != null)
                        {
                            var builder = new QuickParlayPlayerPropsBuilder();
                            components = builder.Build(apiResponse, _navigationContext, _appStorage, _xamarinTracker, _teamLogosRepository, BetButtonHostPage.QuickParlayHub, _widgetsModule.QuickParlayWidgetsResponse?.SingleEventDisplayGroupIds);

                            marketData.Components[marketId] = components;
                        }
                        else
                        {
                            // An error is flagged only when the request returned nothing. A
                            // response without widget data shows the empty view instead.
                            isError = apiRespo == null;
                            components = Array.Empty<QuickParlayComponent>();
                        }
                    }
                    else
                    {
                        // An id of an unknown form gives an empty list, and that list is not
                        // cached.
                        components = Array.Empty<QuickParlayComponent>();
                    }
                }

                // A newer LoadBetComponents call started during the awaits, so this result is
                // dropped.
                if (loadId != _betComponentsLoadId)
                {
                    return;
                }

                MasterList.ReplaceRange(components);
            }
            else if (_selectedLeague == null && ScrollingTabsViewModel?.TabController?.SelectedTabId?.Equals(TrendingId) == true)
            {
                QuickParlayComponent[] trendingViewModel;
                TrendingEventWrapper trendingData = null;

                // --- TRENDING TAB ---
                if (_trendingMarketTypeIdsToNames.Keys?.Contains(marketId) == true)
                {
                    // --- TRENDING FILTERS ---
                    trendingData = await GetApiResponse(async () => await _trendingBetsApiClient.GetTrendingEventsByMarketType(marketId));
                }

                if (trendingData != null)
                {
                    var builder = new QuickParlayTrendingLeagueBuilder();
                    if (!_trendingMarketTypeIdsToNames.TryGetValue(marketId ?? "", out var marketTitle))
                    {
                        isError = true;
                        trendingViewModel = Array.Empty<QuickParlayComponent>();
                    }
                    else
                    {
                        // The market title, such as "Spread", is passed to the builder. Trending
                        // results for these filters are never cached and are fetched on every
                        // selection.
                        trendingViewModel = builder.Build(trendingData, _appStorage, BetButtonHostPage.QuickParlayHub, marketTitle);
                    }
                }
                else
                {
                    isError = true;
                    trendingViewModel = Array.Empty<QuickParlayComponent>();
                }

                if (loadId != _betComponentsLoadId)
                {
                    return;
                }

                MasterList.ReplaceRange(trendingViewModel);
            }
            else
            {
                // Reached when neither branch applies. An example is a league whose cached entry
                // was cleared by refresh or a deeplink before this call.
                MasterList.Clear();
            }

            // An empty list shows the error view after a failed fetch. Otherwise it shows the
            // empty view and sends an analytics event naming the tab.
            if (MasterList.Count.Equals(0))
            {
                if (isError)
                {
                    IsEmptyViewVisible = false;
                    IsErrorViewVisible = true;
                }
                else
                {
                    IsEmptyViewVisible = true;
                    IsErrorViewVisible = false;

                    var tabTitle = marketData?.TabsViewModel?.TabsItemsSource?.FirstOrDefault(tab => tab.TabId == marketId)?.Name ?? string.Empty;

                    string subcategoryId = null;
                    string subcategoryName = null;

                    if (marketId != null)
                    {
                        if (marketId.StartsWith(GameLinesIdPrefix))
                        {
                            // Game-lines tabs take their id from the response's first subcategory
                            // and use the tab title as the name.
                            var firstSubDesc = marketData?.ApiResponse?.Subcategories?.FirstOrDefault();
                            subcategoryId = firstSubDesc?.OfferSubcategory?.SubcategoryId.ToString();
                            subcategoryName = tabTitle;
                        }
                        else if (marketId.StartsWith(PlayerPropsIdPrefix))
                        {
                            // For a player-props tab, the subcategory id is the text after "PP:",
                            // so "PP:42" gives "42".
                            subcategoryId = marketId.Substring(PlayerPropsIdPrefix.Length);
                            subcategoryName = tabTitle;
                        }
                    }

                    var analyticsProperties = new Dictionary<string, object>
                    {
                        {"League", selectedLeague?.Title},
                        {"EventGroupId", selectedLeague?.EventGroupId},
                        {"DisplayGroupId", selectedLeague?.DisplayGroupId},
                        {"SubcategoryId", subcategoryId},
                        {"SubcategoryName", subcategoryName},
                        {"ErrorReason", "No offers in subcategory"}
                    };
                    
                    _xamarinTracker.TrackEvent("QuickParlayError", analyticsProperties);
                }
            }
            else
            {
                IsEmptyViewVisible = false;
                IsErrorViewVisible = false;
            }

            // Show feature bubbles for the first player
            var firstComponent = MasterList.FirstOrDefault(component =>
                component.FirstOrDefault(member => member is IPlayerImageComponentViewModel playerComponent
                    && _teamLogosRepository.IsPlayerLogosEnabled(playerComponent.EventGroupId)) != null);
            // The bubble goes on the first player-image member of that component. This need not be
            // the member that passed the logo check.
            if (firstComponent?.FirstOrDefault(member => member is IPlayerImageComponentViewModel) is IPlayerImageComponentViewModel firstPlayerComponent)
            {
                firstPlayerComponent.ShouldShowFeatureBubble = true;
            }

            // Stops the pull-to-refresh spinner once a load has applied its result.
            IsRefreshing = false;
        }

        private int GetOfferSortIndex(int betOfferTypeId)
        {
            // Ranks used to sort game-lines tabs: Moneyline 0, Handicap 1, OverUnder 2, and every
            // other type 10.
            switch (betOfferTypeId)
            {
                case (int)OfferTypes.Moneyline:
                    return 0;
                case (int)OfferTypes.Handicap:
                    return 1;
                case (int)OfferTypes.OverUnder:
                    return 2;
                default:
                    return 10;
            }
        }

        private Task<T> GetApiResponse<T>(Func<Task<T>> getApiResponseTask)
        {
            // Shows the loading state on the main thread before the request starts.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => { IsLoading = true; });
            return Task.Run(async () =>
            {
                var apiResponseTask = getApiResponseTask.Invoke();
                // Takes at least 300 ms. A 100 ms request returns after about 300 ms, and a 500 ms
                // request after about 500 ms.
                await Task.WhenAll(apiResponseTask, Task.Delay(300));
                var apiResponse = await apiResponseTask;
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => { IsLoading = false; });
                return apiResponse;
            });
        }

        private void LoadLeagues()
        {
            var leagues = _widgetsModule.GetQuickParlayLeagues();

            if (leagues == null || leagues.Count == 0)
            {
                return;
            }

            // Created only when leagues exist. Later code checks it against null before use.
            _quickParlayData = new Dictionary<LeagueWidget, QuickParlayMarketData>();

            var tabController = new TabController();
            tabController.TabSelected += OnPrimaryTabSelected;

            var tabsList = new List<TabViewModel>();

            // -- TRENDING TAB --
            if (_isTrendingEnabled)
            {
                // Trending, when enabled, is the first primary tab. ViewTrendingBetsCommand
                // depends on that position.
                tabsList.Add(new PrimaryTabViewModel(TrendingId,
                    TabColor, TrendingId, tabController,
                    colorMode: TabViewModel.ColorModes.DynamicDark));
            }

            // -- ALL LEAGUE TABS --
            foreach (var league in leagues)
            {
                // Each league starts with a null value until LoadMarketsAsync fetches it.
                _quickParlayData.Add(league, null);
                tabsList.Add(new PrimaryTabViewModel(league.Title,
                    TabColor, league.WidgetKey, tabController,
                    colorMode: TabViewModel.ColorModes.DynamicDark));
            }

            string selectedTabId = null;

            if (!string.IsNullOrEmpty(_requestedPrimaryTab))
            {
                var matchingLeague = leagues.FirstOrDefault(x => ConvertToDeeplinkParameter(x.Title) == _requestedPrimaryTab);
                // A deeplink names a league by its title in deeplink form, or "trending" for the
                // Trending tab when enabled. The request is cleared after one use.
                selectedTabId = matchingLeague?.WidgetKey ?? (_isTrendingEnabled && ConvertToDeeplinkParameter(TrendingId) == _requestedPrimaryTab ? TrendingId : null);

                _requestedPrimaryTab = null;
            }

            // No matching league found - select the first available league tab
            if (selectedTabId == null)
            {
                // The default is the first league, even when Trending is enabled. The TrendingId
                // fallback applies only if the league list is empty.
                selectedTabId = leagues.FirstOrDefault()?.WidgetKey ?? TrendingId;
            }

            ScrollingTabsViewModel = new ScrollingTabsViewModel(tabsList, 
                tabController, TabViewModel.ColorModes.DynamicDark, selectedTabId);

            // Sets the initial red dots from selections already in the bet slip.
            UpdateRedDotIndicators();
        }

        private void SetRefreshCommand()
        {
            RefreshCommand = new Xamarin.Forms.Command(obj =>
            {
                // Keeps the selected secondary tab so the reload reselects it. The "0" placeholder
                // becomes null so LoadMarketsAsync picks a default.
                var tabId = SecondaryScrollingTabsViewModel?.TabController?.SelectedTabId;
                if (tabId == "0")
                {
                    tabId = null;
                }

                // Detached from the view before ClearMarketData disposes the cached tab sets.
                SecondaryScrollingTabsViewModel = null;

                ClearMarketData();

                // Shows the spinner only for a user refresh. The resume flag is reset so the next
                // refresh shows it again.
                IsRefreshing = !_isOnAppResume;
                _isOnAppResume = false;

                LoadMarkets(tabId);
            });
        }

        private void SetViewTrendingBetsCommand()
        {
            ViewTrendingBetsCommand = new Xamarin.Forms.Command(obj =>
            {
                var tabId = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault()?.TabId; // Trending tab is always the first one
                // Does nothing when there are no primary tabs.
                if (tabId != null)
                {
                    ScrollingTabsViewModel.SelectTab(tabId);
                }
            });
        }

        private void OnSelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateRedDotIndicators();
        }

        private void UpdateRealTimeUpdatesSubscription()
        {
            // Removes the previous league's channel first. The Trending tab has no event group, so
            // it ends with no channel.
            _rtuRegistrar?.UnsubscribeFromAllUpdateChannels(_subscriberKey);

            var eventGroupId = _selectedLeague?.EventGroupId;
            if (eventGroupId != null)
            {
                var channelConfiguration = new EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType.EventGroup, _selectedLeague?.DisplayGroupId, eventGroupId);
                _rtuRegistrar?.SubscribeToUpdateChannel(channelConfiguration, _subscriberKey, this.GetType().Name);
            }
        }

        private void UpdatePusherSubscription()
        {
            _pusherClient.UnsubscribeAll(_subscriberKey);

            var eventGroupId = _selectedLeague?.EventGroupId;
            if (eventGroupId != null)
            {
                // Subscribes under this instance's key to the channel "eventgroup-" followed by
                // the selected league's event group id.
                _pusherClient?.Subscribe("eventgroup-" + eventGroupId, _subscriberKey);
            }
        }

        private void UpdateRedDotIndicators()
        {
            var tabsView = ScrollingTabsViewModel?.TabsItemsSource?.Cast<PrimaryTabViewModel>();
            // Only selections whose offer is open and whose event is not live count toward red
            // dots.
            var selectedOutcomes = App.SelectedOutcomesRepository?.SelectedOutcomes?
                .Where(x => (x.OutcomeModel?.IsOfferOpen ?? false) && !x.IsEventLive)
                .Distinct()
                .ToArray();

            if (tabsView == null || selectedOutcomes == null || _quickParlayData == null)
            {
                return;
            }

            // To properly determine the red dot indicator for Game Lines, we need to determine
            // which subcategory IDs map to the game lines tabs
            var gamesLinesSubcategoryIds = _widgetsModule.QuickParlayWidgetsResponse.GameLinesSubcategoryIds;

            foreach (var tab in tabsView)
            {
                var leagueWidget = _quickParlayData.Keys.FirstOrDefault(x => x.WidgetKey == tab.TabId);

                // A league tab gets a red dot when a selection in its event group is in that
                // group's game-lines subcategory, or in one of the league's SubcategoryIds. The
                // Trending tab matches no league and never gets one.
                tab.IsRedDotVisible = leagueWidget != null && selectedOutcomes.Any(x =>
                {
                    if (x.EventGroupId == leagueWidget.EventGroupId)
                    {
                        if (gamesLinesSubcategoryIds.TryGetValue(x.DisplayGroupId, out var subcategoryId) &&
                            x.OfferSubcategoryId == subcategoryId)
                        {
                            return true;
                        }

                        if (x.OfferSubcategoryId != null)
                        {
                            return leagueWidget.SubcategoryIds.Contains((int) x.OfferSubcategoryId);
                        }
                    }

                    return false;
                });
            }
        }

        // --------------------------------------------------------------------
        // Deeplink handling
        // --------------------------------------------------------------------
        public async void OpenDeeplink(string primaryTab, string secondaryTab)
        {
            // Wait for Leagues and Markets to load
            var loadMarketsTask = _loadMarketsTcs?.Task;
            // Waits for the latest LoadMarkets call, then clears the field so later deeplinks do
            // not wait on it again.
            if (loadMarketsTask != null)
            {
                await loadMarketsTask;
                _loadMarketsTcs = null;
            }

            // Tab names are compared in deeplink form, so "Player Props" matches "playerprops".
            var selectedPrimaryTab = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab => ConvertToDeeplinkParameter(tab.Name) == primaryTab);
            if (selectedPrimaryTab != null)
            {
                // For another primary tab, the cache is cleared and the secondary request is
                // stored. LoadMarketsAsync then applies that request when the primary tab is
                // selected.
                if (!selectedPrimaryTab.IsSelected)
                {
                    // Disable the Refresh All method temporarily when the user taps on a deeplink
                    _disableRefreshAll = DateTime.Now;
                    
                    ClearMarketData();

                    _requestedSecondaryTab = secondaryTab;
                    ScrollingTabsViewModel?.SelectTab(selectedPrimaryTab.TabId);
                }
                else
                {
                    var selectedSecondaryTab = SecondaryScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab => ConvertToDeeplinkParameter(tab.Name) == secondaryTab);

                    // Primary tab is selected, but changed the secondary tab - load that secondary tab's market component
                    if (selectedSecondaryTab != null && !selectedSecondaryTab.IsSelected)
                    {
                        // Disable the Refresh All method temporarily when the user taps on a deeplink
                        _disableRefreshAll = DateTime.Now;

                        // Trending switches its own tabs directly. A league is reloaded from
                        // scratch, with the wanted tab id passed as the selected market.
                        if (_selectedLeague == null)
                        {
                            SecondaryScrollingTabsViewModel?.SelectTab(selectedSecondaryTab.TabId);
                        }
                        else
                        {
                            ClearMarketData();

                            LoadMarkets(selectedSecondaryTab.TabId);
                        }
                    }
                }
            }
        }
    }
}
