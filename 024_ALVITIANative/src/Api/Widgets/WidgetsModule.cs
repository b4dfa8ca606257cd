/*
 * Loads widget configuration for the home, league, event, quick-parlay and takeover-space pages
 * from the widgets API client and keeps it in a concurrent dictionary keyed by page name, or by
 * page name plus "-" and an id. For the home page, it groups widgets into zones, fetches market
 * data for bet-offer widgets in concurrent batches and drops widgets reported as failed. If no
 * more than NUM_ZONES_FOR_FALLBACK zones are left, it loads the fallback widget set instead.
 * BeginInitialLoad starts a load early, and FinishInitialLoad awaits it, reloading if the active
 * site experience has changed since. PrepareForRefresh must run before GetLatestWidgetResponse,
 * which reads the cache it builds.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Native.Api.Widgets
{
    public class WidgetsModule
    {
        /// <summary>
        /// The home page needs strictly more zones than this, so at least 5 zones with active
        /// widgets. With 4 or fewer, GetWidgetDataAsync returns null for the primary set, and the
        /// fallback widgets are loaded instead.
        /// </summary>
        public const int NUM_ZONES_FOR_FALLBACK = 4;
        
        /// <summary>
        /// Set by BeginInitialLoad, then awaited and cleared by FinishInitialLoad; null means no
        /// early load is pending.
        /// </summary>
        private Task _initialLoadTask = null;

        /// <summary>
        /// The site experience that was active when the early load began; FinishInitialLoad
        /// compares it with the current one to decide whether to reload.
        /// </summary>
        private string _initialLoadSiteExperience;
        
        /// <summary>
        /// Written by LoadFeaturePlayersAsync; it stays null until that call has completed.
        /// </summary>
        private FeaturedPlayersResponse _featuredPlayersResponse = null;
        
        private readonly IAnalyticsClient _analyticsClient;
        private readonly ICalculateBetService _calculateBetService;
        private readonly IBetSlipService _betSlipService;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly IWidgetsApiClient _widgetsApiClient;
        private readonly IWidgetMarketDataApiClient _widgetMarketDataApiClient;
        private readonly IWidgetsViewModelFactory _widgetsViewModelFactory;
        private readonly ITrendingBetsApiClient _trendingApiClient;
        
        public FeaturedPlayersResponse GetCachedFeaturedPlayers()
        {
            return _featuredPlayersResponse;
        }

        /// <summary>
        /// Keys are the page name, such as "Home" or "QuickParlay", or "League-&lt;group id&gt;",
        /// "Event-&lt;provider event id&gt;" and "TakeoverEventSpace-&lt;event id&gt;" for
        /// merchandising widgets. AddWidgetsToConfigurationMapping removes only the plain page-name
        /// key before rebuilding.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentBag<Widget>> _widgetConfigurationMapping =
            new ConcurrentDictionary<string, ConcurrentBag<Widget>>();


        /// <summary>
        /// Keyed by widget object; it is created on the first PrepareForRefresh call and cleared on
        /// each later one.
        /// </summary>
        private Dictionary<Widget, BetOffersWidgetResponse> _refreshedResponses;
        /// <summary>
        /// GetWidgetsAsync(Home) replaces this reference as a whole, so a dictionary handed out
        /// earlier by GetHomePageZones keeps the older mapping.
        /// </summary>
        private ConcurrentDictionary<Zone, ConcurrentBag<Widget>> _zoneMapping =
            new ConcurrentDictionary<Zone, ConcurrentBag<Widget>>();
        /// <summary>
        /// GetSpacesAsync and Reset replace the bag instead of clearing it, so code already
        /// enumerating the old bag is not affected.
        /// </summary>
        private ConcurrentBag<Space> _spaces = new ConcurrentBag<Space>();


        public WidgetsModule(IAnalyticsClient analyticsClient, ICalculateBetService calculateBetService, IXamarinTracker xamarinTracker,
            IWidgetsApiClient widgetsApiClient, IWidgetMarketDataApiClient widgetMarketDataApiClient, IWidgetsViewModelFactory widgetsViewModelFactory, ITrendingBetsApiClient trendingApiClient)
        {
            _analyticsClient = analyticsClient;
            _xamarinTracker = xamarinTracker;
            _calculateBetService = calculateBetService;
            _widgetsApiClient = widgetsApiClient;
            _widgetMarketDataApiClient = widgetMarketDataApiClient;
            _widgetsViewModelFactory = widgetsViewModelFactory;
            _trendingApiClient = trendingApiClient;
        }

        /// <summary>
        /// If no site experience is set yet, no load starts, and FinishInitialLoad then does the
        /// full load itself. The task is not awaited here, so its exceptions surface only when
        /// FinishInitialLoad awaits it.
        /// </summary>
        public void BeginInitialLoad()
        {
            var site = ProductConfigurationModule.ActiveSiteExperience;
            if (string.IsNullOrEmpty(site))
                return;

            _initialLoadSiteExperience = site;
            _initialLoadTask = GetAllWidgetsAsync();
        }

        /// <summary>
        /// Example: an early load started under site "A", and "B" is active now; the first load is
        /// awaited, then all widgets are fetched again so that the exclusion filters match "B".
        /// </summary>
        public async Task FinishInitialLoad()
        {
            if (_initialLoadTask != null)
            {
                await _initialLoadTask;
                // Cleared so that a later call does a fresh load instead of awaiting the completed
                // task again.
                _initialLoadTask = null;
                if (_initialLoadSiteExperience != ProductConfigurationModule.ActiveSiteExperience)
                    await GetAllWidgetsAsync();
                    
            }
            else
            {
                await GetAllWidgetsAsync();
            }
        }

        public ConcurrentDictionary<Zone, ConcurrentBag<Widget>> GetHomePageZones()
        {
            return _zoneMapping;
        }

        /// <summary>
        /// Reads only the Home bag. It returns null when no Home bag exists, and otherwise returns
        /// a bag, possibly empty, of widgets that are not in failedWidgets, are active by date and
        /// flag, match the zone key, and do not list the active site experience as excluded. A null
        /// exclusion list counts as not excluded, through the "!= true" test.
        /// </summary>
        private ConcurrentBag<Widget> GetActiveWidgetsForZone(Zone zone, List<string> failedWidgets = null)
        {
            ConcurrentBag<Widget> allActiveWidgets = null;

            if (_widgetConfigurationMapping.TryGetValue(WidgetPage.Home.ToString(), out var allWidgets))
            {
                var allActiveWidgetsForThisZone = allWidgets?.Where(widget => !IsWidgetFailed(widget, failedWidgets))
                    .Where(IsWidgetActive).Where(widget =>
                        zone.ZoneKey == widget.ZoneKey &&
                        widget.ExcludedSiteExperiences?.Contains(ProductConfigurationModule
                            .ActiveSiteExperience) != true).ToList();
                if (allActiveWidgetsForThisZone is not null)
                {
                    allActiveWidgets = new ConcurrentBag<Widget>(allActiveWidgetsForThisZone);
                }
            }
            return allActiveWidgets;
        }

        /// <summary>
        /// A null response or null Zones yields an empty dictionary, not null. Only zones whose
        /// filtered bag passes AnyAndNotNull get an entry, so zones with no usable widgets are left
        /// out.
        /// </summary>
        private ConcurrentDictionary<Zone, ConcurrentBag<Widget>> GetZoneMapping(
            WidgetsResponseWrapper widgetsResponse, List<string> failedWidgets = null)
        {
            var zoneMapping = new ConcurrentDictionary<Zone, ConcurrentBag<Widget>>();
            if (widgetsResponse?.Zones == null)
            {
                return zoneMapping;
            }

            foreach (var zone in widgetsResponse.Zones)
            {
                var activeWidgetsInThisZone = GetActiveWidgetsForZone(zone, failedWidgets);

                if (activeWidgetsInThisZone.AnyAndNotNull())
                {
                    zoneMapping[zone] = activeWidgetsInThisZone;
                }
            }

            return zoneMapping;
        }

        public virtual async Task GetWidgetsAsync(WidgetPage widgetPage)
        {
            WidgetsResponseWrapper widgetsResponse;
            if (widgetPage == WidgetPage.Home)
            {
                ConcurrentDictionary<Zone, ConcurrentBag<Widget>> zoneMapping;

                // With this flag on, the primary call is skipped. GetWidgetDataAsync(null) then
                // finds 0 zones, which is not more than 4, and returns null, so the fallback set
                // below is always fetched.
                if (FeatureManager.AreHomePageFallbacksEnabled())
                {
                    widgetsResponse = null;
                }
                else
                {
                    widgetsResponse = await _widgetsApiClient.GetHomePageWidgets();
                }

                // Widgets must be in the configuration mapping before GetWidgetDataAsync runs,
                // because GetZoneMapping reads the Home bag from it.
                if (widgetsResponse?.Widgets != null)
                {
                    AddWidgetsToConfigurationMapping(widgetsResponse.Widgets, widgetPage);
                }

                zoneMapping = await GetWidgetDataAsync(widgetsResponse);

                // Null means the primary set left too few zones.
                if (zoneMapping == null)
                {
                    widgetsResponse = await _widgetsApiClient.GetHomePageFallbackWidgets();
                    // Called even when the fallback widgets are null: the Home key is removed
                    // first, so primary widgets cannot leak into the fallback zones.
                    AddWidgetsToConfigurationMapping(widgetsResponse?.Widgets, widgetPage);
                    // With isFallback set, GetWidgetDataAsync returns the mapping even when it has
                    // few or no zones, so _zoneMapping is replaced either way.
                    zoneMapping = await GetWidgetDataAsync(widgetsResponse, true);
                }

                _zoneMapping = zoneMapping;
            }
            else if (widgetPage == WidgetPage.League)
            {
                // League and Event pages only refresh the configuration mapping; no zones are
                // built and no market data is fetched for them.
                widgetsResponse = await _widgetsApiClient.GetLeaguePageWidgets();
                if (widgetsResponse?.Widgets != null)
                {
                    AddWidgetsToConfigurationMapping(widgetsResponse.Widgets, widgetPage);
                }
            }
            else if (widgetPage == WidgetPage.Event)
            {
                widgetsResponse = await _widgetsApiClient.GetEventPageWidgets();
                if (widgetsResponse?.Widgets != null)
                {
                    AddWidgetsToConfigurationMapping(widgetsResponse.Widgets, widgetPage);
                }
            }
            else if (widgetPage == WidgetPage.QuickParlay)
            {
                // The whole response is kept on the property; its widgets also go into the mapping
                // that GetQuickParlayLeagues reads.
                QuickParlayWidgetsResponse = await _widgetsApiClient.GetQuickParlayWidgets();
                if (QuickParlayWidgetsResponse?.Widgets != null)
                {
                    AddWidgetsToConfigurationMapping(QuickParlayWidgetsResponse?.Widgets, widgetPage);
                }
            }
        }

        /// <summary>
        /// Null until GetWidgetsAsync(QuickParlay) has run.
        /// </summary>
        public QuickParlayWidgetsResponseWrapper QuickParlayWidgetsResponse { get; private set; }

        /// <summary>
        /// Only BetOffersWidget instances produce requests; other widget types are dropped. Null
        /// input returns null, and empty input returns an empty list. IsInitialCall is set to true
        /// for every request built here, including those made by PrepareForRefresh, and a null
        /// SubcategoryIds becomes an empty list.
        /// </summary>
        private List<BetOffersWidgetRequest> CreateBetOffersWidgetsRequest(List<Widget> widgets)
        {
            if (widgets == null)
            {
                return null;
            }

            var widgetRequests = widgets.Select((widget) =>
            {
                if (widget is BetOffersWidget requestWidget)
                {
                    return new BetOffersWidgetRequest()
                    {
                        EventId = requestWidget.EventId,
                        EventLookAheadHours = requestWidget.EventLookAheadHours,
                        IsInitialCall = true,
                        DisplayGroupId = requestWidget.DisplayGroupId,
                        EventGroupId = requestWidget.EventGroupId,
                        NumberOfEventsToDisplay = requestWidget.NumberOfEventsToDisplay,
                        SubcategoryIds = requestWidget.SubcategoryIds ?? new List<int>(),
                        WidgetKey = widget.WidgetKey,
                        WidgetType = widget.WidgetType,
                        IsGameLinesDisabled = WidgetsUtil.IsGameLinesDisabled(requestWidget)
                    };
                }

                return null;
            }).Where((request) => request != null).ToList();

            return widgetRequests;
        }

        /// <summary>
        /// Clears the cache first, so widgets from an earlier refresh that are not in this list
        /// read back as null. Example: 7 bet-offer widgets with a batch size of 3 produce three
        /// concurrent calls with 3, 3 and 1 widgets. Every widget in the list gets an entry, which
        /// is null when no returned data matches its key.
        /// </summary>
        public async Task PrepareForRefresh(List<Widget> widgets)
        {
            if (_refreshedResponses == null)
            {
                _refreshedResponses = new Dictionary<Widget, BetOffersWidgetResponse>();
            }
            else
            {
                _refreshedResponses.Clear();
            }

            var widgetRequests = CreateBetOffersWidgetsRequest(widgets);
            // A null widget list leaves the cache empty after the clear above.
            if (widgetRequests == null) return;
            var splitRequestList = SplitList(widgetRequests, FeatureManager.GetNumHomePageWidgetsPerCall())
                .Select(requestList => new BetOffersWidgetsRequest() { Widgets = requestList });
            
            var responses = (await Task.WhenAll(splitRequestList.Select((BetOffersWidgetsRequest request) =>
                _widgetMarketDataApiClient.GetWidgetsData(request))))
                .Where(response => response != null)
                .SelectMany(response => response?.WidgetData)?.ToList();

            foreach (var widget in widgets)
            {
                // If two responses share a key, the first one wins.
                _refreshedResponses[widget] = responses?.FirstOrDefault((response => response.WidgetKey == widget.WidgetKey));
            }
        }

        /// <summary>
        /// Returns null for widgets that were not in the most recent PrepareForRefresh list.
        /// </summary>
        public BetOffersWidgetResponse GetLatestWidgetResponse(Widget widget) 
        {
            if (_refreshedResponses.TryGetValue(widget, out var latestResponse))
            {
                return latestResponse;
            }
            return null;
        }

        /// <summary>
        /// Works in two passes. The first mapping ignores failures; if it has 4 or fewer zones and
        /// this is not the fallback, it returns null before any market-data call. Otherwise it
        /// fetches data for bet-offer widgets, attaches it, and rebuilds the mapping without failed
        /// widgets. Example: 6 zones at first, but 2 zones whose only widgets failed leave 4, so
        /// the primary set returns null.
        /// </summary>
        private async Task<ConcurrentDictionary<Zone, ConcurrentBag<Widget>>> GetWidgetDataAsync(
            WidgetsResponseWrapper widgetsResponse, bool isFallback = false)
        {
            var zoneMapping = GetZoneMapping(widgetsResponse);
            // The empty branch means "enough zones, continue"; GetZoneMapping never returns null.
            if (zoneMapping is not null && zoneMapping.Count > NUM_ZONES_FOR_FALLBACK) 
            {
                // Only fallback if number of zones for home page widgets were not met
            } else if (!isFallback) 
            {
                return null;
            }

            // If there are no bet-offer widgets, the request list is empty, SplitList yields
            // nothing, and Task.WhenAll completes with no responses and no failures.
            var allWidgets = zoneMapping.Values.SelectMany(widgets => widgets)
                .Where(ShouldRequestMarketData).ToList();

            var widgetRequests = CreateBetOffersWidgetsRequest(allWidgets);
            if (widgetRequests == null) return null;
            
            var splitRequestList = SplitList(widgetRequests, FeatureManager.GetNumHomePageWidgetsPerCall())
                .Select(requestList => new BetOffersWidgetsRequest() { Widgets = requestList });

            var responses =
                await Task.WhenAll(splitRequestList.Select((BetOffersWidgetsRequest request) =>
                    _widgetMarketDataApiClient.GetWidgetsData(request)));

            foreach (var widgetData in responses
                .Where(response => response != null)
                .SelectMany(response => response.WidgetData).ToList())
            {
                // The zone bags hold the same widget objects as the Home configuration bag, so
                // data attached here is still present after the mapping is rebuilt below. If the
                // same key appears twice, only the first widget found gets the data.
                var widget = zoneMapping.Values.SelectMany((widget) => widget)
                    .FirstOrDefault(widget => widget?.WidgetKey == widgetData.WidgetKey);
                if (widget != null)
                {
                    widget.WidgetData = widgetData;
                }
            }
            
            // Failed widget keys are collected across all batch responses; each one is tracked as
            // a "HomePage" "FailedWidget" event.
            var failedWidgets = responses
                .Where(response => response?.FailedWidgets is not null)
                .SelectMany(response => response.FailedWidgets).ToList();
            foreach (var failedWidget in failedWidgets)
            {
                _xamarinTracker.TrackEvent("HomePage", new Dictionary<string, object>
                {
                    { "Action", "FailedWidget" },
                    { "Name", failedWidget }
                }, false);
            }
            
            // Rebuilding with the failed keys drops those widgets, and zones left with nothing
            // usable disappear from the mapping.
            zoneMapping = GetZoneMapping(widgetsResponse, failedWidgets);
            
            // The fallback set keeps even a thin mapping, since there is nothing further to fall
            // back to.
            if (zoneMapping is null || zoneMapping.Count <= NUM_ZONES_FOR_FALLBACK)
            {
                // Only fallback if number of zones for home page widgets were not met
                return isFallback ? zoneMapping : null;
            }
            
            return zoneMapping;
        }

        /// <summary>
        /// Yields consecutive chunks lazily. Example: 7 items with nSize 3 give ranges 0–2, 3–5 and
        /// 6. nSize must be positive for the loop to advance.
        /// </summary>
        private static IEnumerable<List<T>> SplitList<T>(List<T> locations, int nSize)
        {
            for (int i = 0; i < locations.Count; i += nSize)
            {
                yield return locations.GetRange(i, Math.Min(nSize, locations.Count - i));
            }
        }

        /// <summary>
        /// Home widgets and featured players start concurrently. Spaces are awaited before
        /// takeover-space widgets are queued, because those widgets need each space's event id. The
        /// returned task completes once these are done.
        /// </summary>
        public async Task GetAllWidgetsAsync()
        {
            var tasks = new List<Task>();

            if (FeatureManager.IsHomePageWidgetsEnabled())
            {
                tasks.Add(GetWidgetsAsync(WidgetPage.Home));
            }

            if (FeatureManager.IsHomePageFeaturedPlayersEnabled(true))
            {
                tasks.Add(LoadFeaturePlayersAsync());
            }

            if (FeatureManager.IsSpecialEventTakeoverSpaceEnabled(true))
            {
                await GetSpacesAsync();
                
                foreach (var space in _spaces)
                {
                    if (space is SpecialEventTakeoverSpace spaceCast && FeatureManager.IsEventSpaceWidgetsEnabled())
                    {
                        tasks.Add(GetSpecialEventWidgetsAsync(spaceCast.ProviderEventId));
                    }
                }
            }
            
            await Task.WhenAll(tasks);

            // Not awaited: event, league and quick-parlay widgets load one after another in the
            // background after this method returns. FinishInitialLoad therefore does not wait for
            // them, and their exceptions do not reach the caller.
            Task.Run(async () =>
            {
                if (FeatureManager.IsEventPageWidgetsEnabled())
                {
                    await GetWidgetsAsync(WidgetPage.Event);
                }

                if (FeatureManager.IsLeaguePageWidgetsEnabled())
                {
                    await GetWidgetsAsync(WidgetPage.League);
                }
                
                if (FeatureManager.IsQuickParlaySpaceEnabled())
                {
                    await GetWidgetsAsync(WidgetPage.QuickParlay);
                }
            });
        }

        /// <summary>
        /// The scout client is resolved through the app's dependency locator at call time rather
        /// than injected.
        /// </summary>
        private async Task LoadFeaturePlayersAsync()
        {
            _featuredPlayersResponse =
                await NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>().GetFeaturedPlayers();
        }

        /// <summary>
        /// Only SpecialEventTakeoverSpaces are copied into the new bag. A null response still
        /// replaces the bag with an empty one, so the spaces from the last load are dropped.
        /// </summary>
        public async Task GetSpacesAsync()
        {
            SpacesResponse spacesResponse = await _widgetsApiClient.GetSpaces();
            if (spacesResponse != null)
            {
                _spaces = new ConcurrentBag<Space>();
                foreach (var teasesSpecialEventTakeoverSpace in spacesResponse.SpecialEventTakeoverSpaces)
                {
                    _spaces.Add(teasesSpecialEventTakeoverSpace);
                }
            }
            else
            {
                _spaces = new ConcurrentBag<Space>();
            }
        }
        
        /// <summary>
        /// The order matters. The Home merchandising step assigns a new bag, which would discard
        /// anything appended before it, so it runs first. League, social and island widgets then
        /// append to the plain page-name bag. Any exception is logged and swallowed, which can
        /// leave a partly built mapping.
        /// </summary>
        public void AddWidgetsToConfigurationMapping(WidgetsResponse widgets, WidgetPage widgetPage, string spaceKey = null)
        {
            try
            {
                // Removing the key first means a page whose response has no widgets ends up with
                // no plain key at all.
                _widgetConfigurationMapping.TryRemove(widgetPage.ToString(), out var removeBag);
                ProcessMerchandisingWidgets(widgets?.MerchandisingWidgets, widgetPage, spaceKey);
                ProcessLeagueWidgets(widgets?.LeagueWidgets, widgetPage);

                if (FeatureManager.IsSocialHomePageEnabled())
                {
                    ProcessSocialWidgets(widgets?.SocialWidgets, widgetPage);
                }

                // Island event widgets are stored only for the Home page.
                ProcessIslandEventWidgets(widgets?.IslandEvents, widgetPage);
            }
            catch (Exception ex)
            {
                _analyticsClient.LogEmptyCatchException(ex);
            }
        }
        
        /// <summary>
        /// Keeps active LeagueWidget entries that do not exclude the current site experience and
        /// orders them by Rank ascending. Returns an empty list, not null, when quick-parlay
        /// widgets have not been loaded.
        /// </summary>
        public List<LeagueWidget> GetQuickParlayLeagues()
        {
            if (_widgetConfigurationMapping.ContainsKey(WidgetPage.QuickParlay.ToString()))
            {
                return _widgetConfigurationMapping[WidgetPage.QuickParlay.ToString()]
                    .Where(IsWidgetActive).Where(widget =>
                        widget.ExcludedSiteExperiences?.Contains(ProductConfigurationModule
                            .ActiveSiteExperience) != true).OfType<LeagueWidget>().OrderBy(x => x.Rank).ToList();        
            }

            return new List<LeagueWidget>();
        }
        
        /// <summary>
        /// Builds the key as the page name, or as page-id when an id is given (League with id "88"
        /// gives "League-88"), matching the keys written by ProcessMerchandisingWidgets. It returns
        /// null when the key is missing or its bag is empty, on any exception, or in the takeover
        /// case below. Otherwise it returns only the view models that ended up with at least one
        /// card.
        /// </summary>
        public async Task<List<MerchandizingWidgetViewModel>> GetMerchandizingWidgetsForPageAsync(WidgetPage page, IBetSlipService betSlipService, string id = null, List<Widget> enabledWidgets = null)
        {
            try
            {
                var merchandisingWidgetViewModels = new List<MerchandizingWidgetViewModel>();
                var tasks = new List<Task>();
                
                var pageIdKey = page.ToString() + (id != null ? "-" + id : "");
                if (_widgetConfigurationMapping.ContainsKey(pageIdKey) && _widgetConfigurationMapping[pageIdKey].Count > 0)
                {
                    foreach (var widget in _widgetConfigurationMapping[pageIdKey])
                    {
                        if (widget is MerchandisingWidget merchandisingWidget && IsWidgetActive(widget))
                        {
                            var viewModel = new MerchandizingWidgetViewModel {Page = page, WidgetKey = widget.WidgetKey};

                            var cards = new List<ContentCardViewModel>();

                            var index = 0;
                            // Active cards are ordered by ResolvedSortOrder descending, then by
                            // earliest EndDate.
                            foreach (var contentCard in merchandisingWidget.ContentCards
                                .Where(IsContentCardActive)
                                .OrderByDescending((card) => card.ResolvedSortOrder)
                                .ThenBy((contentCard) => contentCard.EndDate).ToList())
                            {
                                // For TakeoverEventSpace called with an id, only this branch adds
                                // the card, because the switch below has no case for that page.
                                if (page == WidgetPage.TakeoverEventSpace)
                                {
                                    if (enabledWidgets?.Any((enabledWidget) =>
                                        enabledWidget.WidgetType == "Merchandising") != true)
                                    {
                                        // Returns null for the whole call, discarding widgets
                                        // already built, as soon as an active card is reached and
                                        // no enabled widget has type "Merchandising". A widget
                                        // with no active cards never reaches this check.
                                        return null;
                                    }

                                    cards.Add(_widgetsViewModelFactory.CreateWidgetContentCardViewModel(contentCard, _calculateBetService, betSlipService,
                                        _xamarinTracker, _trendingApiClient, index, merchandisingWidget, null, null, page.ToString()));
                                }
                                
                                if (id != null)
                                {
                                    switch (page)
                                    {
                                        case WidgetPage.League:
                                            // On League pages a card is shown only if its
                                            // whitelisted event group ids contain the id. The id
                                            // goes into the factory's group-id argument here, and
                                            // into the event-id argument for Event pages.
                                            if (contentCard.WhiteListedDkeEventGroupIds?.Contains(id) == true)
                                                cards.Add(_widgetsViewModelFactory.CreateWidgetContentCardViewModel(contentCard, _calculateBetService, betSlipService,
                                                    _xamarinTracker, _trendingApiClient, index, merchandisingWidget, null, id, page.ToString()));
                                            break;
                                        case WidgetPage.Event:
                                            if (contentCard.WhiteListedProviderEventIds?.Contains(id) == true)
                                                cards.Add(_widgetsViewModelFactory.CreateWidgetContentCardViewModel(contentCard, _calculateBetService, betSlipService,
                                                    _xamarinTracker, _trendingApiClient, index, merchandisingWidget, id, null, page.ToString()));
                                            break;
                                    }
                                }
                                else
                                    cards.Add(_widgetsViewModelFactory.CreateWidgetContentCardViewModel(contentCard, _calculateBetService, betSlipService,
                                        _xamarinTracker, _trendingApiClient, index, merchandisingWidget, null, null, page.ToString()));
                                // Counts every active card, including cards skipped by the
                                // whitelists. Example: card A does not match and card B matches,
                                // so B is created with index 1.
                                index++;
                            }
                            
                            merchandisingWidgetViewModels.Add(viewModel);
                            // Card setup runs concurrently for all widgets, and the empty-card
                            // filter is applied only after all of them finish.
                            tasks.Add(viewModel.SetCardsAsync(cards));
                        }
                    }
                    
                    await Task.WhenAll(tasks);
                    
                    return merchandisingWidgetViewModels
                        .Where((merchandisingWidgetViewModel) => merchandisingWidgetViewModel.Cards.AnyAndNotNull())
                        .ToList();
                }
            
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return null;
        }

        private async Task GetSpecialEventWidgetsAsync(string eventId)
        {
            var widgetsResponse = await _widgetsApiClient.GetEventTakeoverSpaceWidgets(eventId);
            if (widgetsResponse?.Widgets != null)
            {
                // Each takeover space's widgets are stored under "TakeoverEventSpace-<event id>".
                AddWidgetsToConfigurationMapping(widgetsResponse.Widgets, WidgetPage.TakeoverEventSpace, eventId);
            }
        }

        /// <summary>
        /// Returns the first active takeover space the bag yields. ConcurrentBag has no fixed
        /// order, so when several spaces are active, which one is returned is not fixed.
        /// </summary>
        public SpecialEventTakeoverSpace GetSpecialEventTakeoverSpace()
        {
            if (_spaces.Count > 0)
            {
                foreach (var space in _spaces)
                {
                    if (space is SpecialEventTakeoverSpace spaceCast && IsSpaceActive(space))
                    {
                        return spaceCast;
                    }
                }
            }

            return null;
        }
        
        private bool IsWidgetFailed(Widget widget, List<string> failedWidgets)
        {
            if (failedWidgets is null) return false;
            // Uses an exact, case-sensitive key comparison.
            return failedWidgets.Any((failedWidget) => failedWidget == widget.WidgetKey);
        }

        private bool IsWidgetActive(Widget widget)
        {
            // Both date bounds are strict: a widget is inactive at exactly its start or end time,
            // and also whenever IsEnabled is false.
            return widget.StartDate < DateTime.UtcNow && widget.EndDate > DateTime.UtcNow && widget.IsEnabled;
        }

        private static bool IsContentCardActive(ContentCard contentCard)
        {
            // isSgpCard is true when the bet type is neither "SGP" nor "SGPx". Such cards only
            // need a future end date, while "SGP" and "SGPx" cards also need same-game parlay
            // enabled. The start date of a card is not checked.
            var isSgpCard = contentCard.BetType != "SGP" && contentCard.BetType != "SGPx";
            return contentCard.EndDate > DateTime.UtcNow && (isSgpCard || FeatureManager.IsSameGameParlayEnabled());
        }
        
        private bool ShouldRequestMarketData(Widget widget)
        {
            // The same type test decides which widgets CreateBetOffersWidgetsRequest turns into
            // requests.
            return widget is BetOffersWidget;
        }
        
        private bool IsSpaceActive(Space space)
        {
            // Besides the date window and enabled flag, a space must list the active site
            // experience.
            return space.StartDate < DateTime.UtcNow && space.EndDate > DateTime.UtcNow && space.IsEnabled && space.SiteExperiences.Contains(ProductConfigurationModule.ActiveSiteExperience);
        }

       

        /// <summary>
        /// Home stores all merchandising widgets as the page's bag. League, Event and
        /// TakeoverEventSpace use only the last widget in the list. Example for League: cards
        /// whitelisting {"1","2"} and {"2","3"} register the same widget under League-1, League-2
        /// and League-3. Other pages, or a disabled flag, store nothing.
        /// </summary>
        private void ProcessMerchandisingWidgets(List<MerchandisingWidget> merchandisingWidgets,
            WidgetPage widgetPage, string spaceKey)
        {
            if (merchandisingWidgets == null)
            {
                return;
            }

            if (widgetPage == WidgetPage.Home && FeatureManager.IsHomePageMerchandisingWidgetEnabled())
            {
                // Assigns rather than appends, which is why it runs before the other processors
                // append to the Home bag.
                _widgetConfigurationMapping[widgetPage.ToString()] = new ConcurrentBag<Widget>(merchandisingWidgets);
            }
            else if (widgetPage == WidgetPage.League && FeatureManager.IsLeagueMerchandisingWidgetEnabled())
            {
                var widget = merchandisingWidgets.LastOrDefault();
                if (widget is null)
                {
                    return;
                }
                var whiteListedDkeEventGroupIdsHashSet = new HashSet<string>();
                foreach (var card in widget.ContentCards)
                {
                    whiteListedDkeEventGroupIdsHashSet.UnionWith(card.WhiteListedDkeEventGroupIds ?? new List<string>());
                }
                foreach (var groupId in whiteListedDkeEventGroupIdsHashSet)
                {
                    _widgetConfigurationMapping[widgetPage.ToString() + "-" + groupId] = new ConcurrentBag<Widget>() {widget};
                }
            }
            else if (widgetPage == WidgetPage.Event && FeatureManager.IsEventPageMerchandisingWidgetEnabled())
            {
                var widget = merchandisingWidgets.LastOrDefault();
                if (widget is null)
                {
                    return;
                }
                var whiteListedProviderEventIdsHashSet = new HashSet<string>();
                foreach (var card in widget.ContentCards)
                {
                    whiteListedProviderEventIdsHashSet.UnionWith(card.WhiteListedProviderEventIds ?? new List<string>());
                }
                foreach (var providerEventId in whiteListedProviderEventIdsHashSet)
                {
                    _widgetConfigurationMapping[widgetPage.ToString() + "-" + providerEventId] = new ConcurrentBag<Widget>() { widget };
                }
            }
            else if (widgetPage == WidgetPage.TakeoverEventSpace && FeatureManager.IsEventSpaceMerchandisingWidgetEnabled())
            {
                var widget = merchandisingWidgets.LastOrDefault();
                if (widget is null)
                {
                    return;
                }
                // A null spaceKey produces the key "TakeoverEventSpace-".
                _widgetConfigurationMapping[widgetPage.ToString() + "-" +  spaceKey] = new ConcurrentBag<Widget>() { widget };
            }
        }

        /// <summary>
        /// Appends to the plain page-name bag, creating it for the first widget.
        /// </summary>
        private void ProcessSocialWidgets(List<SocialWidget> socialWidgets, WidgetPage widgetPage)
        {
            if (!FeatureManager.IsSocialHomePageEnabled())
            {
                return;
            }

            if (socialWidgets == null)
            {
                return;
            }

            foreach (var socialWidget in socialWidgets)
            {
                if (_widgetConfigurationMapping.TryGetValue(widgetPage.ToString(), out var widgets))
                {
                    widgets.Add(socialWidget);
                }
                else
                {
                    _widgetConfigurationMapping.TryAdd(widgetPage.ToString(), new ConcurrentBag<Widget> {socialWidget});
                }
            }
        }
        
        /// <summary>
        /// Appends under the plain page-name key for any page; for QuickParlay these are the
        /// entries that GetQuickParlayLeagues reads.
        /// </summary>
        private void ProcessLeagueWidgets(List<LeagueWidget> leagueWidgets, WidgetPage widgetPage)
        {
            if (leagueWidgets == null)
            {
                return;
            }

            foreach (var leagueWidget in leagueWidgets)
            {
                if (_widgetConfigurationMapping.TryGetValue(widgetPage.ToString(), out var widgets))
                {
                    widgets.Add(leagueWidget);
                }
                else
                {
                    _widgetConfigurationMapping.TryAdd(widgetPage.ToString(), new ConcurrentBag<Widget> { leagueWidget });
                }
            }
        }

        private void ProcessIslandEventWidgets(List<IslandEventWidget> islandEventWidgets, WidgetPage widgetPage)
        {
            if (islandEventWidgets == null)
            {
                return;
            }

            foreach (var islandEventWidget in islandEventWidgets)
            {
                // Island widgets on any page other than Home are skipped one by one.
                if (WidgetPage.Home == widgetPage)
                {
                    if (_widgetConfigurationMapping.TryGetValue(widgetPage.ToString(), out var widgets))
                    {
                        widgets.Add(islandEventWidget);
                    }
                    else
                    {
                        _widgetConfigurationMapping.TryAdd(widgetPage.ToString(), new ConcurrentBag<Widget> { islandEventWidget });
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the spaces; widget mappings, zones, the refresh cache and featured players
        /// keep their data.
        /// </summary>
        public void Reset()
        {
            _spaces = new ConcurrentBag<Space>();
        }
    }
}
