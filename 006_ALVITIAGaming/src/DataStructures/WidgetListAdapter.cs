/*
 * Turns widgets grouped by zone into one flat observable list of row view models for a scrolling
 * betting home page, plus one tab per zone. The constructor records each widget's zone, sorts
 * widgets by zone rank and then widget rank, and expands every bet-offers, social and
 * merchandising widget into rows in FlattenedList, noting which widget owns each row. After
 * construction, expand and collapse handlers for bet components and subcategories insert or remove
 * rows in FlattenedList in place. The row-to-widget and widget-to-zone maps answer
 * index-to-widget, widget-to-zone and zone-to-scroll-target queries. Update-channel calls are
 * forwarded to every model collected in _pusherSubscribers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Foundation.Collections;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.PlayerPages;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views;
using ALVITIA.SportingEvents;
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// Its IUpdatesOnlyWhenVisible members do no channel work of their own; they relay to the
    /// models gathered while building rows and expanding subcategories.
    /// </summary>
    public class WidgetListAdapter : IUpdatesOnlyWhenVisible
    {

        private IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Filled with game-lines models in BuildBetOffersWidget and with subcategory models when a
        /// subcategory loads; CollapseSubcategory removes a model again before disposing it.
        /// </summary>
        private readonly List<IUpdatesOnlyWhenVisible> _pusherSubscribers;
        /// <summary>
        /// Maps every row object placed in FlattenedList to its owning widget, including rows that
        /// the expand handlers add later, so that lookups by row index or by zone keep working
        /// after expansions.
        /// </summary>
        private readonly Dictionary<object, Widget> _itemToWidgetDictionary;
        /// <summary>
        /// Holds an entry for every widget received, so its keys also serve as the refresh list
        /// returned by GetWidgetsToRefresh.
        /// </summary>
        private readonly Dictionary<Widget, Zone> _widgetToZoneDictionary;
        /// <summary>
        /// Optional; when null, collapsing a bet component that ends at a view-more row simply
        /// performs no scroll.
        /// </summary>
        private readonly Action<object> _scrollToItem;

        /// <summary>
        /// When zoneWidgets is null the constructor returns early and leaves ZoneTabs and
        /// FlattenedList null, which is why the lookup methods check FlattenedList for null before
        /// using it.
        /// </summary>
        public WidgetListAdapter(ConcurrentDictionary<Zone, ConcurrentBag<Widget>> zoneWidgets, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder, List<MerchandizingWidgetViewModel> merchandizingWidgetViewModels, IGamingNavigationContext gamingNavigationContext, IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, Action<object> scrollToItem = null)
        {
            _authenticationModule = authenticationModule;
            _pusherSubscribers = new List<IUpdatesOnlyWhenVisible>();
            _itemToWidgetDictionary = new Dictionary<object, Widget>();
            _widgetToZoneDictionary = new Dictionary<Widget, Zone>();
            _scrollToItem = scrollToItem;

            // Creates one tab per zone, ordered by zone Rank, carrying the zone's Title as its
            // name and its ZoneKey as its id.
            var zoneTabs = zoneWidgets?.Keys.OrderBy(zone => zone.Rank).Select(zone => new IndicatorTabViewModel
            {
                Name = zone.Title, TabId = zone.ZoneKey
            }).ToList();

            // Flattens every bag into one array; this order carries no meaning, because the
            // widgets are sorted below.
            var widgetsFromApi = zoneWidgets?.SelectMany(values => values.Value).ToArray();

            if (widgetsFromApi == null || zoneTabs == null)
            {
                return;
            }

            // Must run before the sort and before BuildBetOffersWidget, since both read a widget's
            // zone Rank from this dictionary.
            foreach (var widget in widgetsFromApi)
            {
                // The zone is found by matching ZoneKey, not by the bag the widget came from.
                _widgetToZoneDictionary[widget] = zoneWidgets.Keys.FirstOrDefault(zone => zone.ZoneKey == widget.ZoneKey);
            }

            // Order the widgets by its zone rank + widget rank
            widgetsFromApi = widgetsFromApi.OrderBy(widget => _widgetToZoneDictionary[widget].Rank)
                .ThenBy(widget => widget.Rank).ToArray();

            var flattenedWidgetList = new SyncObservableCollection<object>();

            // Each widget contributes its own block of rows and marks every row with that widget;
            // widgets of any other type add no rows.
            foreach (var item in widgetsFromApi)
            {
                //Adding Bet Offers Widgets
                if (item is BetOffersWidget betOffersWidget)
                {
                    var widgetItems = BuildBetOffersWidget(betOffersWidget, betComponentWidgetModelBuilder, gamingNavigationContext, gamingNetworkEngine);
                    flattenedWidgetList.AddRange(widgetItems);

                    // Saving all items in this widget to a dictionary
                    foreach(var widgetItem in widgetItems)
                        _itemToWidgetDictionary[widgetItem] = betOffersWidget;
                }
                
                //Adding Social Widgets
                if (FeatureManager.IsSocialHomePageEnabled())
                {
                    // Social widgets get rows only when the feature flag is on and the user is
                    // logged in; otherwise they add nothing.
                    if (item is SocialWidget socialWidget)
                    {
                        if (_authenticationModule.IsLoggedIn)
                        {
                            var socialWidgetViewModel = new SocialWidgetViewModel(socialWidget.WidgetHeight, socialWidget.WidgetUrl);
                            
                            // Two rows: the web-content view model, then a footer whose command
                            // opens a fixed deeplink.
                            var listItems = new List<object>
                            {
                                socialWidgetViewModel,
                                new WidgetFooterViewModel
                                {
                                    Command = new Command(() =>
                                    {
                                        gamingNavigationContext.OpenDeeplink("dksb://sb/social/#activeTab=bettinggroups", true, true);
                                    }),
                                    Headline = "Social"
                                }
                            };

                            flattenedWidgetList.AddRange(listItems);

                            foreach(var widgetItem in listItems)
                                _itemToWidgetDictionary[widgetItem] = socialWidget;
                        }
                    }
                }

                //Adding Merchandising Widgets
                if (item is MerchandisingWidget merchandisingWidget)
                {
                    var widgetItems = new List<object>();

                    // A merchandising widget shows up only when a pre-built view model with the
                    // same WidgetKey exists; with no match, or with a null list, it adds no rows.
                    var viewModel = merchandizingWidgetViewModels?.FirstOrDefault(viewModel => viewModel.WidgetKey == merchandisingWidget.WidgetKey);
                    
                    if (viewModel is { })
                    {
                        if (merchandisingWidget.Title is { } title)
                        {
                            // The header row is added only when Title is non-null.
                            widgetItems.Add(new WidgetHeaderViewModel {Headline = title});
                        }
                        widgetItems.Add(viewModel);
                        widgetItems.Add(new EmptyCellViewModel());
                        widgetItems.Add(new WidgetSpacerViewModel());

                        flattenedWidgetList.AddRange(widgetItems);

                        foreach(var widgetItem in widgetItems)
                            _itemToWidgetDictionary[widgetItem] = merchandisingWidget;
                    }
                }

            }

            // Remove last spacer item
            var lastSpacerItem = flattenedWidgetList.LastOrDefault() as WidgetSpacerViewModel;
            // Every widget block ends with a spacer; removing only the final one keeps gaps
            // between widgets but none after the last widget.
            if (lastSpacerItem != null)
            {
                flattenedWidgetList.Remove(lastSpacerItem);
            }

            ZoneTabs = zoneTabs;
            FlattenedList = flattenedWidgetList;
        }

        /// <summary>
        /// Includes every widget received, even those that produced no rows.
        /// </summary>
        public List<Widget> GetWidgetsToRefresh()
        {
            return _widgetToZoneDictionary.Keys.ToList();
        }

        /// <summary>
        /// Builds one bet-offers widget's rows. Because each block is inserted at index 0, the item
        /// inserted last ends up first. An island event widget with every part present ends up as:
        /// header, promotions carousel, scoreboard, same-game-parlay button, compact tracker,
        /// game-line rows, subcategory rows, footer, spacer.
        /// </summary>
        private List<object> BuildBetOffersWidget(BetOffersWidget betOffersWidget, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder, IGamingNavigationContext gamingNavigationContext, IGamingNetworkEngine gamingNetworkEngine)
        {
            // The zone Rank is passed to the factory, which is why the zone map must already be
            // filled.
            var rank = _widgetToZoneDictionary[betOffersWidget].Rank;

            var bettingWidgetViewModel = BetOffersWidgetViewModelFactory.BuildBetOffersWidgetViewModel(betOffersWidget,
                betComponentWidgetModelBuilder,
                gamingNavigationContext,
                gamingNetworkEngine, rank);

            var gameLines = bettingWidgetViewModel.GameLinesWidgetVM.Model;

            if (gameLines is { })
            {
                // Registers the game-lines model so that reconnect and unsubscribe calls reach it.
                _pusherSubscribers.Add(gameLines);
            }

            var botContent = bettingWidgetViewModel.GameLinesWidgetVM.ItemsSource;
            if (botContent is { })
            {
                // These handlers splice a bet component's expanded rows into the flat list and
                // take them out again on collapse.
                botContent.BetComponentExpanded += BetComponentExpanded;
                botContent.BetComponentCollapsed += BetComponentCollapsed;

                if (botContent.IsExpandablePlayerProp)
                {
                    botContent.BetComponentInlineExpanded += InlineExpand;
                    botContent.BetComponentInlineCollapsed += InlineCollapse;
                }
            }

            // Copies the game-line items without nulls or empty cells, giving an empty list when
            // there is no items source.
            var listItems = bettingWidgetViewModel.GameLinesWidgetVM?.ItemsSource?.Select(item => (object)item)
                                .Where(ShouldBeIncludedInFlattenedList).ToList() ?? new List<object>();

            if (betOffersWidget is IslandEventWidget islandEventWidget && islandEventWidget.IsEventSectionEnabled)
            {
                if (bettingWidgetViewModel is IslandEventWidgetViewModel islandEventWidgetViewModel)
                {
                    if (islandEventWidgetViewModel?.CompactGameTrackerViewModel is { } compactGameTrackerViewModel)
                    {
                        listItems.Insert(0, compactGameTrackerViewModel);
                    }

                    if (islandEventWidgetViewModel?.HomePageSameGameParlayButtonViewModel is { } sameGameParlayViewModel)
                    {
                        listItems.Insert(0, sameGameParlayViewModel);
                    }

                    if (islandEventWidgetViewModel?.WidgetScoreboardViewModel is { } widgetScoreboardViewModel)
                    {
                        listItems.Insert(0, widgetScoreboardViewModel);
                    }
                }
            }

            if (bettingWidgetViewModel.PromotionsCarouselViewModel is { } promotionsCarousel)
            {
                listItems.Insert(0, promotionsCarousel);
            }

            listItems.Insert(0, bettingWidgetViewModel.WidgetHeaderViewModel);

            //Pre-process listItems
            if (listItems.LastOrDefault() is TimeStatusViewModel widgetTimeStatusViewModel)
            {
                widgetTimeStatusViewModel.IsSeparatorVisible = false;
            }

            // The header sits at index 0, so this is true only when it is the sole item, meaning
            // no carousel, island rows or game-line rows were added.
            var widgetHasHeader = listItems.LastOrDefault() is WidgetHeaderViewModel;

            // Insert subcategory view models
            listItems.AddRange(bettingWidgetViewModel.Subcategories.Select(subcategoryMetaData =>
            {
                var subcategoryViewModel = new SubcategoryViewModel(subcategoryMetaData)
                {
                    ExpandAction = ExpandSubcategory,
                    CollapseAction = CollapseSubcategory,
                    IsTopDividerVisible = true,
                    IsSgpEligible = FeatureManager.IsSBSmartBetSlipAllMarketsTagEnabled() &&
                        ((subcategoryMetaData?.Tags?.Contains(EventTags.SameGameParlayEnabled.ToString())).GetValueOrDefault())
                };

                return subcategoryViewModel;
            }).ToList());

            // Takes the first subcategory row, whatever its variable name says. Its top divider is
            // hidden when the header directly precedes it and shown when content rows sit between.
            var lastSubcategory = listItems.OfType<SubcategoryViewModel>().FirstOrDefault();
            if (lastSubcategory is { })
            {
                lastSubcategory.IsTopDividerVisible = !widgetHasHeader;
            }

            listItems.Add(bettingWidgetViewModel.WidgetFooterViewModel);

            if (betOffersWidget is LeagueWidget)
            {
                if (bettingWidgetViewModel is LeagueWidgetViewModel leagueWidgetViewModel)
                {
                    if (leagueWidgetViewModel.ShowFeaturedPlayers)
                    {
                        // Featured players go before the header, followed by a spacer, or after
                        // the footer with a spacer in front, depending on the flag.
                        if (FeatureManager.IsHomePageFeaturedPlayersAboveGameLinesEnabled())
                        {
                            listItems.Insert(0, new WidgetSpacerViewModel());
                            listItems.Insert(0, leagueWidgetViewModel.FeaturedPlayers);
                        }
                        else
                        {
                            listItems.Add(new WidgetSpacerViewModel());
                            listItems.Add(leagueWidgetViewModel.FeaturedPlayers);
                        }
                    }
                }
            }

            // This trailing spacer separates the block from the next widget; the constructor
            // removes the one after the last widget.
            listItems.Add(new WidgetSpacerViewModel());
            return listItems;
        }

        /// <summary>
        /// Tapping is disabled so the row cannot be toggled again while its content loads. The work
        /// is posted to the main thread because it changes FlattenedList, and the loading cell goes
        /// directly below the subcategory row.
        /// </summary>
        private void ExpandSubcategory(SubcategoryViewModel subcategory)
        {
            subcategory.IsTapAreaEnabled = false;

            Device.BeginInvokeOnMainThread(async () =>
            {
                FlattenedList.Insert(FlattenedList.IndexOf(subcategory) + 1,
                    subcategory.LoadingCellViewModel);

                // Get subcategory for widget
                var subcategoryManager = App.DependencyLocator.Get<BetComponentWidgetModelBuilder>();

                // After the await the user may already have collapsed the row, so IsExpanded is
                // checked again below instead of being assumed.
                var subcategoryWidgetModel = await subcategoryManager.GetSubcategoryForWidget(subcategory.SubcategoryMetaData.BetOffersWidget, subcategory.SubcategoryMetaData.SubcategoryId);
                subcategory.SubcategoryMetaData.Model = subcategoryWidgetModel;
                
                // Registered before the empty check; CollapseSubcategory removes the model again
                // when the load is abandoned.
                _pusherSubscribers.Add(subcategoryWidgetModel);

                var botContent = subcategoryWidgetModel.BetComponent;

                // Content that is null, or made only of a single empty cell, produces no rows. The
                // loading cell is removed, the row is collapsed if it still shows as expanded, and
                // tapping is enabled again.
                if (botContent is null || (botContent.Count == 1 &&
                        botContent.FirstOrDefault() is EmptyCellViewModel))
                {
                    FlattenedList.Remove(subcategory.LoadingCellViewModel);
                    if (subcategory.IsExpanded)
                    {
                        subcategory.IsExpanded = false;
                        CollapseSubcategory(subcategory);
                    }

                    subcategory.IsTapAreaEnabled = true;
                    return;
                }

                // The row was collapsed during the load, so CollapseSubcategory runs to unregister
                // and dispose the fetched model.
                if (!subcategory.IsExpanded)
                {
                    FlattenedList.Remove(subcategory.LoadingCellViewModel);
                    CollapseSubcategory(subcategory);
                    subcategory.IsTapAreaEnabled = true;
                    return;
                }

                // Setup events on bet component when its expanded / collapsed
                botContent.BetComponentExpanded += BetComponentExpanded;
                botContent.BetComponentCollapsed += BetComponentCollapsed;

                if (botContent.IsExpandablePlayerProp)
                {
                    botContent.BetComponentInlineExpanded = InlineExpand;
                    botContent.BetComponentInlineCollapsed = InlineCollapse;
                }

                // Trigger expand event
                BetComponentExpanded(botContent, new BetComponent.ExpandEventArgs
                {
                    InsertionIndex = FlattenedList.IndexOf(subcategory) + 2,
                    ItemsToInsert = subcategoryWidgetModel.BetComponent,
                    Widget = subcategory.SubcategoryMetaData.BetOffersWidget
                });

                // Example: subcategory at 10 and 4 rows inserted at 11–14 push the loading cell to
                // 15, giving 10 + 4 + 2 = 16, the row that follows once the loading cell is gone.
                // This assumes the content held no empty cells.
                var indexOfLastCellInWidget = FlattenedList.IndexOf(subcategory) + (botContent.Count + 2);

                var lastCell = botContent.LastOrDefault() as TimeStatusViewModel;
                if (lastCell is not null)
                {
                    // Android requires the response from the API call to be fully parsed before checking if the separator should be displayed
                    if (FlattenedList.Count > indexOfLastCellInWidget &&
                        FlattenedList[indexOfLastCellInWidget] as SubcategoryViewModel is not null ||
                        Device.RuntimePlatform == "Android")
                    {
                        lastCell.IsSeparatorVisible = false;
                    }

                }

                FlattenedList.Remove(subcategory.LoadingCellViewModel);
                subcategory.IsTapAreaEnabled = true;
            });
        }

        /// <summary>
        /// Also called from ExpandSubcategory for empty or abandoned loads. With no model present,
        /// only the loading cell is removed.
        /// </summary>
        private void CollapseSubcategory(SubcategoryViewModel subcategory)
        {
            FlattenedList.Remove(subcategory.LoadingCellViewModel);

            var widgetModel = subcategory.SubcategoryMetaData?.Model;
            if (widgetModel == null)
            {
                return;
            }

            // Unregisters before unsubscribing and disposing, so later reconnect calls no longer
            // reach this model.
            _pusherSubscribers.Remove(widgetModel);

            var botContent = widgetModel.BetComponent;
            if (botContent == null)
            {
                widgetModel.Dispose();
                return;
            }

            botContent.BetComponentExpanded -= BetComponentExpanded;
            botContent.BetComponentCollapsed -= BetComponentCollapsed;

            // Remove event call
            BetComponentCollapsed(botContent, new BetComponent.CollapseEventArgs
            {
                ItemsToRemove = botContent
            });

            widgetModel.Dispose();
        }

        private bool ShouldBeIncludedInFlattenedList(object item)
        {
            return item != null && !(item is EmptyCellViewModel);
        }

        /// <summary>
        /// Finds where the block starts. If ItemsToRemove's first item is not in the list and more
        /// items exist, the second item is tried instead, since the first may be a row that was
        /// filtered out on insert.
        /// </summary>
        private void BetComponentCollapsed(object sender, BetComponent.CollapseEventArgs e)
        {
            if (sender is not BetComponent)
            {
                return;
            }

            //Get first cell
            int indexOfFirstCellToRemove = 1;
            var firstCell = e.ItemsToRemove.ElementAt(indexOfFirstCellToRemove - 1);
            int indexOfFirstCellInList =
                FlattenedList.IndexOf(firstCell);

            if (indexOfFirstCellInList == -1 && e.ItemsToRemove.Count() > indexOfFirstCellToRemove)
            {
                indexOfFirstCellToRemove++;
                firstCell = e.ItemsToRemove.ElementAt(indexOfFirstCellToRemove - 1);
                indexOfFirstCellInList = FlattenedList.IndexOf(firstCell);
            }

            // Looks at the row just past the block. Example: items A, B, C with A at 20 checks row
            // 23; if it is a view-more row, all three are removed and the list scrolls to row 17.
            if (FlattenedList.ElementAt(indexOfFirstCellInList + e.ItemsToRemove.Count()) is ViewMoreBetComponentViewModel)
            {
                FlattenedList.RemoveRange(e.ItemsToRemove);

                if (indexOfFirstCellInList - 3 >= 0)
                {
                    _scrollToItem?.Invoke(FlattenedList.ElementAt(indexOfFirstCellInList - 3));
                }   
            }
            else
            {
                // Otherwise every item after the located first cell is removed, then the first
                // cell itself; an unlisted leading item is skipped.
                if (e.ItemsToRemove.Count() > indexOfFirstCellToRemove)
                {
                    FlattenedList.RemoveRange(e.ItemsToRemove.Skip(indexOfFirstCellToRemove));
                }

                if (firstCell != null)
                {
                    FlattenedList.Remove(firstCell);
                }
            }
        }

        /// <summary>
        /// Inserts a bet component's new rows, leaving out nulls and empty cells, and records each
        /// row's owner. The owner is the widget of a loading view-more row when that row is known,
        /// otherwise e.Widget.
        /// </summary>
        private void BetComponentExpanded(object sender, BetComponent.ExpandEventArgs e)
        {
            if (sender is not BetComponent botContent)
            {
                return;
            }

            var itemsToInsertWithoutEmptyCells = e.ItemsToInsert
                .Where(ShouldBeIncludedInFlattenedList).ToList();

            var viewMoreViewModel = botContent.FirstOrDefault(item =>
                item is ViewMoreBetComponentViewModel { IsLoading: true });

            Widget widget;

            if (viewMoreViewModel is null || !_itemToWidgetDictionary.TryGetValue(viewMoreViewModel, out widget))
            {
                widget = e.Widget;
            }

            foreach (var item in itemsToInsertWithoutEmptyCells)
            {
                _itemToWidgetDictionary[item] = widget;
            }
            
            // Without a loading view-more row, InsertionIndex is an offset from the position of
            // the component's first item; with one, the rows go directly before the view-more row.
            if (viewMoreViewModel is null)
            {
                var insertionIndex = FlattenedList.IndexOf(botContent.FirstOrDefault());

                FlattenedList.InsertRange(insertionIndex + e.InsertionIndex, itemsToInsertWithoutEmptyCells, true);
            }
            else
            {
                var indexOfViewMoreViewModel = FlattenedList.IndexOf(viewMoreViewModel);

                FlattenedList.InsertRange(indexOfViewMoreViewModel, itemsToInsertWithoutEmptyCells, false);
            }
        }

        public SyncObservableCollection<object> FlattenedList { get; }
        public List<IndicatorTabViewModel> ZoneTabs { get; }

        /// <summary>
        /// Returns null for a null widget, for an unknown widget, or when the constructor exited
        /// early.
        /// </summary>
        public Zone GetZoneForWidget(Widget widget)
        {
            if (FlattenedList == null || widget == null)
            {
                return null;
            }

            if (_widgetToZoneDictionary.TryGetValue(widget, out Zone zone))
            {
                return zone;
            }

            return null;
        }


        /// <summary>
        /// Returns null for a negative index or an empty list. An index past the end is clamped to
        /// the last row, and rows without an owner, such as loading cells, also give null.
        /// </summary>
        public Widget GetWidgetForItemIndex(int index)
        {
            if (FlattenedList == null || !FlattenedList.Any() || index < 0)
            {
                return null;
            }

            if (index >= FlattenedList.Count)
            {
                // grab last item, special case: tapping on last row in the carousel
                index = FlattenedList.Count - 1;
            }

            var itemToFind = FlattenedList[index];

            if (_itemToWidgetDictionary.TryGetValue(itemToFind, out Widget widget))
            {
                return widget;
            }

            return null;
        }

        /// <summary>
        /// Finds the first row owned by the zone and returns the row two positions above it.
        /// Example: first row at 12 targets 10. If row 10 is a PlayerGroup the target moves to 11,
        /// and if row 11 is a SocialWidgetViewModel it moves to 12. Returns null when the zone owns
        /// no rows.
        /// </summary>
        public object GetItemToScrollTo(string zoneKey)
        {
            for (var i = 0; i < FlattenedList.Count; i++)
            {
                var scrollToOffset = -2;
                var item = FlattenedList[Math.Max(0, i)];

                if (item is not null && _itemToWidgetDictionary.TryGetValue(item, out var widget) &&
                    widget.ZoneKey == zoneKey)
                {
                    // A zone whose first item sits at index 0 or 1 scrolls to the top row.
                    if (i + scrollToOffset < 0) return FlattenedList[0];

                    if (FlattenedList[Math.Max(0, i + scrollToOffset)] is PlayerGroup) i++;
                    if (FlattenedList[Math.Max(0, i + scrollToOffset)] is SocialWidgetViewModel) i++;

                    return FlattenedList[Math.Max(0, i + scrollToOffset)];
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the tabs, both maps and the rows, then tells every collected model to
        /// unsubscribe.
        /// </summary>
        public void Dispose()
        {
            ZoneTabs?.Clear();
            _itemToWidgetDictionary?.Clear();
            _widgetToZoneDictionary?.Clear();
            FlattenedList?.Clear();

            UnsubscribeFromUpdateChannels();
        }

        /// <summary>
        /// Forwards refreshOutcomes unchanged to each collected model.
        /// </summary>
        public void ReconnectToUpdateChannels(bool refreshOutcomes)
        {
            foreach (IUpdatesOnlyWhenVisible subscriber in _pusherSubscribers)
            {
                subscriber.ReconnectToUpdateChannels(refreshOutcomes);
            }
        }

        public void UnsubscribeFromUpdateChannels()
        {
            foreach (IUpdatesOnlyWhenVisible subscriber in _pusherSubscribers)
            {
                subscriber.UnsubscribeFromUpdateChannels();
            }
        }

        public bool IsConnectedToUpdateChannels { get; set; }

        /// <summary>
        /// InsertionIndex selects a member of the component's sportListMembers, and the new rows go
        /// at that member's position in the flat list. Any exception is written to the console and
        /// swallowed.
        /// </summary>
        void InlineExpand(object sender, BetComponent.ExpandEventArgs expandEventArgs)
        {
            try
            {
                if(sender is BetComponent betComponent){
                    var item =  betComponent.sportListMembers[expandEventArgs.InsertionIndex];
                    var insertionIndex = FlattenedList.IndexOf(item); 
                    if(insertionIndex < FlattenedList.Count){
                        FlattenedList.InsertRange(insertionIndex, expandEventArgs.ItemsToInsert, false);
                    } else {
                           FlattenedList.AddRange(expandEventArgs.ItemsToInsert);
                    }              
                }          
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Removes one contiguous range starting at the first item's position, sized to
        /// ItemsToRemove, so it relies on those rows being adjacent. Exceptions are logged and
        /// swallowed.
        /// </summary>
        void InlineCollapse(object sender, BetComponent.CollapseEventArgs collapseEventArgs)
        {
            try
            {
                var indexOfFirstCellInList = FlattenedList.IndexOf(collapseEventArgs.ItemsToRemove.FirstOrDefault());
                FlattenedList.RemoveRange(indexOfFirstCellInList,
                    collapseEventArgs.ItemsToRemove.Count());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
