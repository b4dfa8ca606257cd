/*
 * Builds a move-the-line betting list component from a subcategory's offers, turning each offer
 * into padding, an optional event header, a carousel of line pairs with its button row, grouped
 * bet-button rows and an expandable view-more entry. BuildBetComponent fills per-event grouping
 * lists, main-line pairs and selected-line strings that later calls read:
 * AddNewOrReplaceExistingOffer reshuffles an event's groupings under a semaphore, CollapseOrExpand
 * and the tracking callbacks report analytics, and MessagingCenter callbacks rebuild two-button
 * rows when an offer's line moves. A build must run before updates can find any grouping, and
 * Dispose removes the subscriptions and event handlers the build created.
 */
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static ALVITIA.Betting.Models.OutcomeModel;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// Builder that keeps state across calls, so one instance serves one component; it is
    /// disposable because builds attach MessagingCenter subscriptions and view-model event
    /// handlers.
    /// </summary>
    public class BetComponent240Builder : ViewMoreBetComponentBuilder, IBetComponentBuilder, IDisposable
    {
        public BetButtonHostPage HostPage { get; set; }

        /// <summary>
        /// Initial count of one makes this a mutual-exclusion lock around rewriting an event's
        /// offer groupings.
        /// </summary>
        private SemaphoreSlim _semaphore = new SemaphoreSlim(1);
        private IAppStorage _appStorage;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// Offer groupings per event id, filled during a build and looked up when a live offer
        /// update arrives for that event.
        /// </summary>
        private ConcurrentDictionary<string, List<GamePropsOfferGrouping>> _offerGroupings;
        /// <summary>
        /// Last event processed, kept across offers and builds so padding and headers can tell
        /// whether the next offer starts a new event.
        /// </summary>
        private Native.Api.SportingEvents.Contracts.Event _previousEvent;
        private const int _numOutcomesPerRow = 2;
        /// <summary>
        /// Two-button rows subscribed to offer updates, keyed by provider offer id; a later row for
        /// the same offer replaces the earlier entry.
        /// </summary>
        private ConcurrentDictionary<string, TwoButtonEvenSplitRowViewModel> _subscribers;
        bool HasLine;
        /// <summary>
        /// Passed into every grouping's update parameters so rows are laid out as two-button rows.
        /// </summary>
        GamePropsBuilderMode _gamePropsBuilderMode = GamePropsBuilderMode.TwoButtonRow;
        IReadOnlyCollection<ViewMoreBetComponentViewModel> _viewMoreViewModels;
        /// <summary>
        /// Main-line outcome pair per view-more key; used to describe the main line in tracking
        /// events.
        /// </summary>
        Dictionary<string, List<Outcome>> _mainLines = new Dictionary<string, List<Outcome>>();
        /// <summary>
        /// Line-and-odds string per provider outcome id, recorded the first time an outcome gets a
        /// carousel button and read when a selection is tracked.
        /// </summary>
        ConcurrentDictionary<string, string> _selectedLineStrings;
        /// <summary>
        /// Event group of the first event in the last build; tracking writes an empty string when
        /// it is null.
        /// </summary>
        private string _eventGroupId;
        /// <summary>
        /// When set, event header view models are left out of the built lists.
        /// </summary>
        public bool IsEventWidget = false;
        private AdditionalBetslipTrackingData _trackingData;
        private IXamarinTracker _xamarinTracker;

        /// <summary>
        /// Starts with empty collections so updates and Dispose can run before any build.
        /// </summary>
        public BetComponent240Builder() : base()
        {
            _selectedLineStrings = new ConcurrentDictionary<string, string>();
            _viewMoreViewModels = new List<ViewMoreBetComponentViewModel>();
            _offerGroupings = new ConcurrentDictionary<string, List<GamePropsOfferGrouping>>();
        }

        /// <summary>
        /// Public entry for a first build; viewMoreEnabled is not passed on, and the build always
        /// runs as an initial one.
        /// </summary>
        public BetComponent BuildBetComponent(EventGroup eventGroup, Api.BetOfferApi.OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, 
            BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            // The initial-build flag decides the trailing padding type added at the end of the
            // list.
            return BuildBetComponentPrivate(isInitialBuild: true, eventGroup, offerSubcategory, navigationContext, appStorage, xamarinTracker, hostPage, trackingData);
        }

        /// <summary>
        /// Live update entry; existingComponent, offerName and the ids are not read on this path.
        /// </summary>
        public void UpdateComponent(Offer offer, Native.Api.SportingEvents.Contracts.Event anEvent, string offerName, int componentId, int subcategoryId, 
            IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            // Rebuilding happens in place on the groupings kept from the build, so the existing
            // component's rows change without a new component.
            AddNewOrReplaceExistingOffer(offer, anEvent, navigationContext, appStorage, xamarinTracker);
        }

        private void AddNewOrReplaceExistingOffer(Offer offer, Native.Api.SportingEvents.Contracts.Event anEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            string eventId = (offer as Native.Api.Bookie.Contracts.DKCRetirementContract)?.EventId;
            // Only offers whose event was seen in a build have groupings to update; any other
            // offer is ignored.
            if (eventId is null || !_offerGroupings.ContainsKey((offer as Native.Api.Bookie.Contracts.DKCRetirementContract).EventId)) return;
            List<GamePropsOfferGrouping> offerGroupingsForEventInWidget = _offerGroupings[(offer as Native.Api.Bookie.Contracts.DKCRetirementContract).EventId];

            if (offerGroupingsForEventInWidget == null) return;
            // Odds format is read from the storage saved by the last build, not from the
            // parameter.
            OddsType oddsType = BetComponentBuilderUtil.GetCurrentOddsType(_appStorage);
            string offerName = null;
            // One button per outcome of the updated offer, with offer index -1 marking it as
            // coming from an update.
            List<BetButtonViewModel> betButtonViewModels = offer.Outcomes.Select(outcome =>
            {
                return CreateBetButtonViewModel(anEvent, offer, outcome, new Betting.Models.OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, (offer as Native.Api.Bookie.Contracts.DKCRetirementContract).ProviderId), oddsType, HostPage, navigationContext, -1);
            }).ToList();

            GamePropsOfferGroupingUpdateParams newOfferGroupingParams = new GamePropsOfferGroupingUpdateParams
            {
                BetButtonViewModels = betButtonViewModels,
                CreatePlaceholderBetButtonViewModel = () => 
                {
                    return CreateBetButtonViewModel(anEvent, offer, new Outcome(), model: null, oddsType, HostPage, navigationContext, -1);
                },
                EventName = anEvent.Name,
                GamePropsBuilderMode = _gamePropsBuilderMode,
                OfferName = offerName,
                ProviderOfferId = offer.ProviderOfferId,
                IsTwoLineOfferHeader = false
            };
            // Blocks until no other update is rewriting groupings, so two updates cannot
            // interleave on the same lists.
            _semaphore.Wait();
            try
            {
                // Keeps only groupings with at least as many button rows as the new offer needs,
                // so the new buttons fit wherever they land.
                offerGroupingsForEventInWidget = offerGroupingsForEventInWidget.Where(existingOfferGrouping => existingOfferGrouping.RowsForButtons.Count >= newOfferGroupingParams.ProspectiveNumberOfButtonRows).ToList();

                // Parameters of the groupings still open are carried over as candidates for
                // reassignment.
                List<GamePropsOfferGroupingUpdateParams> existingOfferGrouperUpdateParams = offerGroupingsForEventInWidget.Select(grouping => grouping.CurrentGamePropsOfferGrouping).Where(grouping => grouping.IsOpen).ToList();
                // Closed groupings beyond the first, minus one slot kept for the new offer, are
                // still kept. Example: 4 groupings with 1 open gives 4 - 1 - 1 = 2, so the closed
                // groupings at positions 1 and 2 are kept and the one at position 0 is dropped.
                int numOfferGroupersToReplace = offerGroupingsForEventInWidget.Count - existingOfferGrouperUpdateParams.Count - 1;
                if (numOfferGroupersToReplace > 0)
                {
                    // Kept closed entries go before the open ones; the grouping at position 0 is
                    // always skipped.
                    existingOfferGrouperUpdateParams.InsertRange(0, offerGroupingsForEventInWidget.Select(grouping => grouping.CurrentGamePropsOfferGrouping).Skip(1).Take(numOfferGroupersToReplace));
                }
                existingOfferGrouperUpdateParams.Add(newOfferGroupingParams);

                // Ordering by offer name padded to ten digits compares embedded numbers by value,
                // so names sort in numeric order rather than text order.
                List<GamePropsOfferGroupingUpdateParams> sortedOfferGroupingUpdateParams = existingOfferGrouperUpdateParams.OrderBy(grouping => BetComponentBuilderUtil.RegexPadTo10Digits(grouping.OfferName)).ToList();

                // Reassigns the sorted parameters to groupings in order; if the counts differ, the
                // extra items on the longer side are left unchanged.
                for (int i = 0; i < offerGroupingsForEventInWidget.Count && i < sortedOfferGroupingUpdateParams.Count; i++)
                {
                    offerGroupingsForEventInWidget[i].UpdateOfferGrouping(sortedOfferGroupingUpdateParams[i]);
                }
            }
            catch (Exception ex)
            {
                // Failures are reported to the tracker and are not rethrown, so an update error
                // never reaches the caller.
                Dictionary<string, object> exceptionProperties = new Dictionary<string, object> 
                {
                    { "ComponentId", 240 },
                    { "Description", ex.Message }
                };                
                
                if (eventId != null)
                {
                    exceptionProperties.Add("EventId", eventId);
                }                

                xamarinTracker?.TrackEvent("BetComponentError", exceptionProperties);
            }
            finally
            {
                // Releasing in finally frees the lock even after an exception, otherwise every
                // later update would block forever.
                _semaphore.Release();
            }
        }

        private BetComponent BuildBetComponentPrivate(bool isInitialBuild, EventGroup eventGroup, Api.BetOfferApi.OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData)
        {
            // Tracking data defaults to an empty instance so bet buttons always get a non-null
            // object.
            _trackingData = trackingData ?? new AdditionalBetslipTrackingData();
            HostPage = hostPage;

            // Dependencies are kept in fields because later updates, offer callbacks and tracking
            // use them after this call returns.
            _appStorage = appStorage;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;

            BetComponent betComponent = new BetComponent();

            // Missing or empty offers or events give an empty component instead of throwing.
            if (offerSubcategory is null || !offerSubcategory.Offers.Any() || eventGroup is null || !eventGroup.events.Any()) return betComponent;

            _eventGroupId = eventGroup.events?.FirstOrDefault()?.EventGroupId;
            // Offers find their event through this dictionary, using the key built from each
            // offer.
            Dictionary<string, Native.Api.SportingEvents.Contracts.Event> idToEvent = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);

            int offerIndex = 0;
            for (int i = 0; i < offerSubcategory.Offers.Count; i++)
            {
                // Row counters are reset for each inner offer list.
                _currentOutcomeRowIndex = 0;
                _totalOutcomeRowCount = offerSubcategory.Offers[i].Count;

                List<IListMember> viewMoreExpandedList = new List<IListMember>();
                bool addSeparator = false;
                for (int j = 0; j < offerSubcategory.Offers[i].Count; j++)
                {
                    // Only the very first offer of the build asks the header factory for a
                    // separator.
                    addSeparator = offerIndex == 0;

                    // The collapsed list goes into the main component list, and the complete list
                    // feeds the component's view-more list.
                    List<IListMember> collapsedListForSingleOffer = new List<IListMember>();
                    List<IListMember> completeListForSingleOffer = new List<IListMember>();

                    string key = ComponentBuilderUtil.EventKey(offerSubcategory.Offers[i][j]);
                    // An offer with no matching event stops the whole build and returns what was
                    // built so far.
                    if (!idToEvent.TryGetValue(key, out Native.Api.SportingEvents.Contracts.Event offerEvent))
                        return betComponent;

                    // Creates the event's grouping list on first use, so every offer of that event
                    // adds to one shared list.
                    if (!_offerGroupings.TryGetValue((offerEvent as Native.Api.Bookie.Contracts.DKCRetirementContract).EventId, out List<GamePropsOfferGrouping> offerGrouping))
                    {
                        offerGrouping = new List<GamePropsOfferGrouping>();
                        _offerGroupings[(offerEvent as Native.Api.Bookie.Contracts.DKCRetirementContract).EventId] = offerGrouping;
                    }

                    List<string> startTimesOfEvents = new List<string>();
                    List<Outcome> offerOutcomes = offerSubcategory.Offers[i][j].Outcomes;
                    // An offer without outcomes also stops the build early.
                    if (offerOutcomes is null)
                        return betComponent;
                    var isDifferentEvent = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);
                    // Padding goes between offers only, not before the first one this builder
                    // handles: end-of-list padding when the event changes, center padding when the
                    // same event continues.
                    if (_previousEvent != null)
                    {
                        collapsedListForSingleOffer.Add(isDifferentEvent
                            ? new EndOfListPaddingViewModel(eventName: offerEvent.Name)
                            : new CenterOfListPaddingViewModel(eventName: offerEvent.Name));
                        completeListForSingleOffer.Add(isDifferentEvent
                            ? new EndOfListPaddingViewModel(eventName: offerEvent.Name)
                            : new CenterOfListPaddingViewModel(eventName: offerEvent.Name));
                    }
                    startTimesOfEvents.Add(DateFormattingUtil.FormatDay(offerEvent));
                    EventViewModel eventViewModel = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MultipleMarkets);
                    // An event header is added only when the event changes and this is not an
                    // event widget; widget pages put it in the expanded view-more list instead of
                    // the collapsed list.
                    if (isDifferentEvent && !IsEventWidget)
                    {
                        if (HostPage != BetButtonHostPage.Widget)
                        {
                            collapsedListForSingleOffer.Add(SportListMemberFactory.CreateBetComponentViewModel(startTimesOfEvents, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, eventViewModel, null, addSeparator));
                        }
                        else
                        {
                            viewMoreExpandedList.Add(SportListMemberFactory.CreateBetComponentViewModel(startTimesOfEvents, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, eventViewModel, null, addSeparator));
                        }
                        
                        completeListForSingleOffer.Add(SportListMemberFactory.CreateBetComponentViewModel(startTimesOfEvents, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, eventViewModel, null, addSeparator));
                    }
                    var offer = offerSubcategory.Offers[i][j];
                    string offerName = null;
                    OddsType oddsType = BetComponentBuilderUtil.GetCurrentOddsType(_appStorage);
                    // Main line is the pair of outcomes around the one flagged as main, used for
                    // the carousel's start position and for tracking.
                    var mainLines = GetMainLines(offerOutcomes);
                    List<BetButtonViewModel> mtlOddsButtons = new List<BetButtonViewModel>();

                    var mainLineID = mainLines.FirstOrDefault()?.ProviderOutcomeId;

                    // Builds one carousel-style button per outcome and records each outcome's line
                    // string for tracking.
                    SetupMTLBetButtons(navigationContext, offerEvent, offer, oddsType, offerIndex, offerOutcomes, mtlOddsButtons);
                    MTLOddsButtonRowViewModel mtlOddsButtonRow = new MTLOddsButtonRowViewModel(mtlOddsButtons, offerEvent.Name, _xamarinTracker);

                    var mtlCarouselItems = CreateCarouselItems(offerOutcomes);
                    // Starts the carousel on the item whose first outcome is the main line's first
                    // outcome; a failed search gives whatever index IndexOf reports for no match.
                    var defaultIndex = mtlCarouselItems.IndexOf(item => item.ProviderOutcomeID == mainLineID);
                    MTLCarouselViewModel mtlCarouselVM = new MTLCarouselViewModel(mtlCarouselItems, mtlOddsButtonRow, offer: offer, startingIndex: defaultIndex);

                    collapsedListForSingleOffer.Add(mtlCarouselVM);
                    completeListForSingleOffer.Add(mtlCarouselVM);

                    List<BetButtonViewModel> allBetButtonViewModels = new List<BetButtonViewModel>();

                    // Every outcome also gets a standard bet button for the grouped rows.
                    for (int eventIndex = 0; eventIndex < offerOutcomes.Count; eventIndex++)
                    {
                        OutcomeModel model = new OutcomeModel(offerOutcomes[eventIndex], offer.IsSuspended, offer.IsOpen, (offer as Native.Api.Bookie.Contracts.DKCRetirementContract).ProviderId);
                        allBetButtonViewModels.Add(CreateBetButtonViewModel(offerEvent, offer, eventIndex < offerOutcomes.Count ? offerOutcomes[eventIndex] : new Outcome(), model, oddsType, HostPage, navigationContext, offerIndex));
                    }

                    // Copied so the placeholder lambda keeps this offer's index; offerIndex itself
                    // is incremented later in the loop.
                    int placeholderOfferIndex = offerIndex;
                    GamePropsOfferGroupingUpdateParams baseOfferGroupingUpdateParams = new GamePropsOfferGroupingUpdateParams
                    {
                        BetButtonViewModels = allBetButtonViewModels,
                        CreatePlaceholderBetButtonViewModel = () => 
                        {
                            return CreateBetButtonViewModel(offerEvent, offer, new Outcome(), model: null, oddsType, HostPage, navigationContext, placeholderOfferIndex);
                        },
                        EventName = offerEvent.Name,
                        GamePropsBuilderMode = _gamePropsBuilderMode,
                        OfferName = offerName,
                        ProviderOfferId = offer.ProviderOfferId,
                        IsTwoLineOfferHeader = false
                    };

                    // The grouping builds its own header and button rows from these parameters,
                    // and is also kept in the event's list for live updates.
                    GamePropsOfferGrouping offerGroupingVM = new GamePropsOfferGrouping(baseOfferGroupingUpdateParams);
                    offerGrouping.Add(offerGroupingVM);
                    OfferHeaderViewModel offerHeaderViewModel = offerGroupingVM.OfferHeaderViewModel;
                    if (offerHeaderViewModel != null)
                    {
                        viewMoreExpandedList.Add(offerHeaderViewModel);
                        completeListForSingleOffer.Add(offerHeaderViewModel);
                    }

                    // Rows go into both the view-more list and the complete list and may subscribe
                    // to offer updates.
                    AddRowsToList(baseOfferGroupingUpdateParams.BetButtonViewModels, viewMoreExpandedList, completeListForSingleOffer, offerGroupingVM.RowsForButtons, offer.ProviderOfferId);

                    ViewMoreBetComponentViewModel viewMoreBetComponentViewModel =
                        new ViewMoreBetComponentViewModel((int)offer.OfferSubcategoryId, (offerEvent as Native.Api.Bookie.Contracts.DKCRetirementContract).EventId,
                        viewMoreExpandedList, null);

                    collapsedListForSingleOffer.Add(viewMoreBetComponentViewModel);
                    completeListForSingleOffer.Add(viewMoreBetComponentViewModel);

                    // Expanding or collapsing is handled on the parent component, so the view-more
                    // model needs a reference to it.
                    viewMoreBetComponentViewModel.ParentComponent = betComponent;
                    // Removed again in Dispose.
                    viewMoreBetComponentViewModel.CollapseOrExpand += CollapseOrExpand;

                    // Append then ToList makes a new list each time, because the field is
                    // read-only through its type.
                    _viewMoreViewModels = _viewMoreViewModels.Append(viewMoreBetComponentViewModel).ToList();

                    // The first main-line pair stored for a view-more key is kept; later offers
                    // with the same key do not overwrite it.
                    if (!_mainLines.ContainsKey(viewMoreBetComponentViewModel.CollapsableEntityKey))
                    {
                        _mainLines.Add(viewMoreBetComponentViewModel.CollapsableEntityKey, mainLines);
                    }

                    betComponent.AddRangeBc(collapsedListForSingleOffer);
                    foreach (IListMember member in completeListForSingleOffer)
                    {
                        betComponent.ViewMoreAllListMembers.Add(member);
                    }

                    _previousEvent = offerEvent;
                    offerIndex++;
                    // Advances the row index once per offer, in addition to the per-row steps in
                    // AddRowsToList.
                    _currentOutcomeRowIndex++;
                }
            }
            // Adds trailing padding only when the list has more than one member: end-of-list
            // padding on an initial build, center padding otherwise.
            if (betComponent.Count > 1)
                betComponent.Add(isInitialBuild
                    ? new EndOfListPaddingViewModel(null, true)
                    : new CenterOfListPaddingViewModel(null, true)
                );
            return betComponent;
        }

        private void SetupMTLBetButtons(IGamingNavigationContext navigationContext, Native.Api.SportingEvents.Contracts.Event offerEvent, Offer offer, OddsType oddsType, int offerIndex, List<Outcome> outcomes, List<BetButtonViewModel> mtlOddsButtons)
        {
            // Full over/under labels are the default; a short form is used only when the first
            // pair is a clear over/under pair.
            LabelType labelType = LabelType.OverUnderFull;

            if (outcomes.Count > 1)
            {
                var outcome0 = outcomes[0];
                var outcome1 = outcomes[1];

                // Both outcomes must share the same positive line, for example Over 45.5 and Under
                // 45.5; a null line fails the check and keeps full labels.
                if (outcome0.Line > 0 && outcome0.Line == outcome1.Line)
                {
                    if (outcome0.Label.Contains("Over") || outcome0.Label.Contains("Under"))
                    {
                        if (outcome1.Label.Contains("Over") || outcome1.Label.Contains("Under"))
                        {
                            labelType = LabelType.OverUnderAbbreviated;
                        }
                    }
                }

            }
            foreach (var outcome in outcomes)
            {

                // The first recorded string for an outcome id is kept, so later builds do not
                // overwrite the line and odds recorded first.
                if (_selectedLineStrings.ContainsKey(outcome.ProviderOutcomeId) == false)
                {
                    _selectedLineStrings.TryAdd(outcome.ProviderOutcomeId, GetSelectedLineString(outcome));
                }

                var mtlButton = CreateMTLBetButtonViewModel(navigationContext, outcome, offerEvent, offer, oddsType, offerIndex, labelType);
                mtlOddsButtons.Add(mtlButton);
            }
        }

        /// <summary>
        /// Returns a string that consists of the line and odds
        /// </summary>
        private string GetSelectedLineString(Outcome outcome)
        {
            return $"{outcome.Line.ToString()},{outcome.OddsAmerican}";
        }

        private void CollapseOrExpand(object sender, EventArgs e)
        {
            // A direct cast, so a sender of another type throws instead of being skipped.
            ViewMoreBetComponentViewModel viewMoreVM = (ViewMoreBetComponentViewModel)sender;
            if (viewMoreVM == null)
                return;
            if (viewMoreVM.IsViewMoreExpanded)
            {
                var expandedViewProperties = new Dictionary<string, object>
                    {
                        ["ComponentId"] = 240,
                        ["Description"] = "View More Expanded",
                        ["MainLines"] = GetMainLinesString(_mainLines[viewMoreVM.CollapsableEntityKey]),
                        ["HostPage"] = HostPage,
                        ["EventGroup"] = _eventGroupId ?? ""
                    };

                _xamarinTracker?.TrackEvent("MoveTheLine", expandedViewProperties);
                // Tracking is sent before the parent expands the list.
                viewMoreVM.ParentComponent.ViewMoreExpand(viewMoreVM);
            }
            else
            {
                var collapsedViewProperties = new Dictionary<string, object>
                    {
                        ["ComponentId"] = 240,
                        ["Description"] = "View More Collapsed",
                        ["MainLines"] = GetMainLinesString(_mainLines[viewMoreVM.CollapsableEntityKey]),
                        ["HostPage"] = HostPage,
                        ["EventGroup"] = _eventGroupId ?? ""
                    };
                _xamarinTracker?.TrackEvent("MoveTheLine", collapsedViewProperties);

                viewMoreVM.ParentComponent.ViewMoreCollaspse(viewMoreVM);
            }
        }

        /// <summary>
        /// The MTL flag routes selection tracking to TrackSelectionNewComponent and not to the
        /// view-more callback.
        /// </summary>
        private BetButtonViewModel CreateMTLBetButtonViewModel(IGamingNavigationContext navigationContext, Outcome outcome, Native.Api.SportingEvents.Contracts.Event offerEvent, Offer offer, OddsType oddsType, int offerIndex, LabelType labelType)
        {
            bool isMTLWidget = true;
            // A null outcome gives a placeholder button built from a blank outcome and no model.
            if (outcome == null)
            {
                return CreateBetButtonViewModel(offerEvent, offer, new Outcome(), model: null, oddsType, HostPage, navigationContext, offerIndex, labelType, isMTLWidget);
            }
            else
            {
                OutcomeModel model = new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, (offer as Native.Api.Bookie.Contracts.DKCRetirementContract).ProviderId);
                return CreateBetButtonViewModel(offerEvent, offer, outcome, model, oddsType, HostPage, navigationContext, offerIndex, labelType, isMTLWidget);
            }
        }

        private List<DkCarouselItemViewModel> CreateCarouselItems(List<Outcome> offerOutcomes)
        {
            List<DkCarouselItemViewModel> carouselList = new List<DkCarouselItemViewModel>();
            // One item per pair of outcomes, from the even positions; an odd last outcome gets no
            // item. Example: lines -3.5, 3.5, -7, 7 give items "3.5" and "7".
            for (int i = 0; i < offerOutcomes.Count - 1; i += 2)
            {                
                // Label is the absolute line with trailing zeros removed, and "0" when the line is
                // null; the item's id is the first outcome of the pair.
                carouselList.Add(new DkCarouselItemViewModel(Math.Abs(offerOutcomes[i].Line ?? 0).ToStringNoTrailingZeros(), offerOutcomes[i].ProviderOutcomeId));

            }
            return carouselList;
        }

        private List<Outcome> GetMainLines(List<Outcome> offerOutcomes)
        {
            try
            {
                // Falls back to the first outcome when none is flagged as main.
                var currentOffer = offerOutcomes.FirstOrDefault(offer => offer.IsMain);
                if (currentOffer == null)
                    currentOffer = offerOutcomes.First();

                var currentIndex = offerOutcomes.IndexOf(currentOffer);

                // Outcomes come in pairs by position, so an odd index pairs with the one before
                // it. Example: main at index 3 gives [2, 3].
                if (currentIndex % 2 != 0)
                {
                    return new List<Outcome>() { offerOutcomes[currentIndex - 1], currentOffer };
                }
                else
                {
                    // An even index pairs with the next outcome, or with null when it is last.
                    // Example: main at index 4 of 5 gives [4, null].
                    return new List<Outcome>() { currentOffer, offerOutcomes.Count > currentIndex + 1 ? offerOutcomes[currentIndex + 1] : null };
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetMainLines: Error parsing OddsAmerican");
                Dictionary<string, object> properties = new Dictionary<string, object> { { "ComponentId", 240 }, { "Description", ex.Message } };
                _xamarinTracker?.TrackEvent("BetComponentError", properties);
                // An empty list makes First throw, so this fallback returns two nulls and records
                // the error.
                return new List<Outcome>() { offerOutcomes.FirstOrDefault(), offerOutcomes.Count > 1 ? offerOutcomes[1] : null };
            }
        }

        private void AddRowsToList(List<BetButtonViewModel> betButtonViewModels, List<IListMember> collapsedList, List<IListMember> completeList, List<IListMember> rows, string providerOfferId)
        {            
            // When the offer does not have exactly two buttons, the total row count becomes
            // buttons divided by two. Example: 6 buttons give 3 rows, and 5 also give 2.
            if (betButtonViewModels.Count != _numOutcomesPerRow)
            {
                _totalOutcomeRowCount = betButtonViewModels.Count / _numOutcomesPerRow;
            }            

            // Created lazily; Dispose checks it for null.
            if (_subscribers == null)
            {
                _subscribers = new ConcurrentDictionary<string, TwoButtonEvenSplitRowViewModel>();
            }
            
            foreach (IListMember row in rows)
            {
                collapsedList.Add(row);
                completeList.Add(row);

                // Only two-button rows subscribe to offer updates, and only while HasLine is set.
                if (row is TwoButtonEvenSplitRowViewModel twoButtonVM && HasLine)
                {                                      
                    _subscribers[providerOfferId] = twoButtonVM;
                    // The message name is built from the provider offer id; Dispose unsubscribes
                    // with the same name format, using the row's own offer id.
                    MessagingCenter.Subscribe<object, Offer>(twoButtonVM, $"offer-{providerOfferId}", (o, updatedOffer) =>
                    {
                        HandleOfferUpdates(updatedOffer, twoButtonVM);
                    });
                }

                // The row index advances per row only in the multi-row case counted above.
                if (betButtonViewModels.Count != _numOutcomesPerRow)
                {
                    _currentOutcomeRowIndex++;
                }
            }
        }

        private void HandleOfferUpdates(Offer updatedOffer, TwoButtonEvenSplitRowViewModel viewModel)
        {
            // Starts as changed; any updated outcome that matches a displayed outcome on both
            // label and line clears it, and then nothing is rebuilt.
            bool hadFundamentalChangeInLine = true;
            foreach (var outcome in updatedOffer.Outcomes)
            {
                if (viewModel.OutcomeOne?.OutcomeLabel == outcome.Label && viewModel.OutcomeOne?.Line == outcome.Line)
                {
                    hadFundamentalChangeInLine = false;
                    break;
                }
                else if (viewModel.OutcomeTwo?.OutcomeLabel == outcome.Label && viewModel.OutcomeTwo?.Line == outcome.Line)
                {
                    hadFundamentalChangeInLine = false;
                    break;
                }
            }

            if (!hadFundamentalChangeInLine) return;

            OddsType oddsType = BetComponentBuilderUtil.GetCurrentOddsType(_appStorage);

            // When the line has moved, each outcome is matched to a displayed button by offer
            // label and outcome label, and only those buttons are rebuilt.
            foreach (var outcome in updatedOffer.Outcomes)
            {
                if (viewModel?.OutcomeOne != null && viewModel.OutcomeOne.OfferName == updatedOffer.Label && viewModel.OutcomeOne.OutcomeLabel == outcome.Label)
                {
                    // The rebuilt button is given an empty event object, not the original one.
                    Native.Api.SportingEvents.Contracts.Event anEvent = new Native.Api.SportingEvents.Contracts.Event();
                    viewModel.OutcomeOne = CreateBetButtonViewModel(anEvent, updatedOffer, outcome, new Betting.Models.OutcomeModel(outcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, (updatedOffer as Native.Api.Bookie.Contracts.DKCRetirementContract).ProviderId), oddsType, HostPage, _navigationContext, viewModel?.OutcomeOne?.OfferIndex ?? default);
                    // A null property name tells bindings that every property of the row has
                    // changed.
                    viewModel.OnPropertyChanged(null);
                }
                else if (viewModel?.OutcomeTwo != null && viewModel.OutcomeTwo.OfferName == updatedOffer.Label && viewModel.OutcomeTwo.OutcomeLabel == outcome.Label)
                {
                    viewModel.OutcomeTwo = CreateBetButtonViewModel(new Native.Api.SportingEvents.Contracts.Event(), updatedOffer, outcome, new Betting.Models.OutcomeModel(outcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, (updatedOffer as Native.Api.Bookie.Contracts.DKCRetirementContract).ProviderId), oddsType, HostPage, _navigationContext, viewModel.OutcomeTwo.OfferIndex);
                    viewModel.OnPropertyChanged(null);
                }
            }
        }
        private void TrackSelectionFromViewMore(OutcomeModel outcomeModel, bool isSelected)
        {
            // An outcome never recorded gives null, which the tracking properties turn into an
            // empty string.
            _selectedLineStrings.TryGetValue(outcomeModel.providerOutcomeId, out string selectedLine);
            var properties = GetTrackingProperties(outcomeModel, isSelected, selectedLine, "ViewMore");
            _xamarinTracker?.TrackEvent("MoveTheLine", properties);
        }        

        /// <summary>
        /// Formats two main-line outcomes as line and odds pairs. Example: 45.5/-110 and 45.5/-110
        /// give "45.5,-110, 45.5,-110"; fewer than two entries give "".
        /// </summary>
        private string GetMainLinesString(List<Outcome> mainLines)
        {
            if (mainLines == null || mainLines.Count < 2)
            {
                return "";
            }

            // A null second entry still passes the count check and formats as a bare comma.
            return string.Format("{0},{1}", mainLines?.FirstOrDefault()?.Line, mainLines?.FirstOrDefault()?.OddsAmerican) + ", " + (mainLines?.Count > 1 ? string.Format("{0},{1}", mainLines[1]?.Line, mainLines[1]?.OddsAmerican) : "");
        }

        private void TrackSelectionNewComponent(OutcomeModel outcomeModel, bool isSelected)
        {
            _selectedLineStrings.TryGetValue(outcomeModel.providerOutcomeId, out string selectedLine);
            var properties = GetTrackingProperties(outcomeModel, isSelected, selectedLine, "Widget");
            _xamarinTracker?.TrackEvent("MoveTheLine", properties);
        }
        private Dictionary<string, object> GetTrackingProperties(OutcomeModel outcomeModel, bool isSelected, string selectedLine, string selectionType)
        {
            // The main line is the first stored pair whose first outcome has the same provider
            // offer id as the selection; no match gives null, so MainLines becomes empty.
            var mainLine = _mainLines.Values.FirstOrDefault(m => m[0]?.ProviderOfferId == outcomeModel.providerOfferId);
            var properties = new Dictionary<string, object>
            {
                ["ComponentId"] = 240,
                ["SelectionType"] = selectionType,
                ["IsSelected"] = isSelected,
                ["outcomeId"] = outcomeModel.providerOutcomeId,
                ["MainLines"] = GetMainLinesString(mainLine),
                ["SelectedLine"] = selectedLine ?? "",
                ["HostPage"] = HostPage,
                ["EventGroup"] = _eventGroupId ?? ""
            };
            return properties;
        }

        private BetButtonViewModel CreateBetButtonViewModel(Native.Api.SportingEvents.Contracts.Event offerEvent, Offer offer, Outcome outcome, OutcomeModel model, OddsType currentOddsType, BetButtonHostPage hostPage, IGamingNavigationContext navigationContext, int offerIndex, LabelType labelType = LabelType.OverUnderFull, bool isMtlWidget = false)
        {

            // Standard row buttons report selections as view-more tracking, and carousel buttons
            // report them as widget tracking.
            if (isMtlWidget == false)
            {
                return new MoveTheLineBetButtonViewModel(eventWithOffers: offerEvent, offer, outcome, outcomeModel: model, currentOddsType, hostPage, navigationContext, offerIndex: offerIndex, _trackingData,
                    labelType: labelType, onTracking: TrackSelectionFromViewMore);
            }
            else
            {
                return new MoveTheLineBetButtonViewModel(eventWithOffers: offerEvent, offer, outcome, outcomeModel: model, currentOddsType, hostPage, navigationContext, offerIndex: offerIndex, _trackingData,
                    labelType: labelType, onTracking: TrackSelectionNewComponent);
            }
        }

        public void Dispose()
        {
            // Unsubscribes each stored row from its offer channel so MessagingCenter no longer
            // calls back into this builder.
            if (_subscribers != null)
            {
                foreach (var subscriberInfo in _subscribers)
                {
                    var viewModel = subscriberInfo.Value;
                    MessagingCenter.Unsubscribe<object, Offer>(viewModel, $"offer-{viewModel.ProviderOfferId}");
                }
            }
            // Clearing the groupings makes later updates return at the event-id check.
            _offerGroupings?.Clear();
            if (_viewMoreViewModels != null)
            {
                foreach (ViewMoreBetComponentViewModel viewMoreViewModel in _viewMoreViewModels)
                {
                    // Unhooks the handler added during the build before disposing each view-more
                    // model.
                    viewMoreViewModel.CollapseOrExpand -= CollapseOrExpand;
                    viewMoreViewModel.Dispose();
                }
            }
        }
    }
}
