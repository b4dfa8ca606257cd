/*
 * Builds a bet component for game props. For each offer in an offer subcategory it finds the
 * offer's event, creates bet buttons for the outcomes, wraps them in a GamePropsOfferGrouping, and
 * adds event headers, padding, offer headers and button rows to the component's visible and
 * view-more lists. Groupings are kept per event id, so later offer updates can be written into the
 * existing groupings without a rebuild; these arrive through UpdateComponent or through
 * "offer-{ProviderOfferId}" messages. With fast markets, each built offer gets a
 * FastMarketOfferModel whose subscription feeds UpdateExistingOffer, and rows with lines subscribe
 * so HandleOfferUpdates can swap their buttons. A build must come first, and Dispose removes the
 * subscriptions builds made.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// An instance carries state between calls, such as the last event seen, the groupings per
    /// event and the live subscriptions. Later builds and updates on the same instance depend on
    /// what earlier builds left there.
    /// </summary>
    public class GamePropsBuilder : ViewMoreBetComponentBuilder,
        IBetComponentBuilder,
        IDisposable
    {
        /// <summary>
        /// Starts as the constructor's mode. When it is Dynamic, the first offer built replaces it
        /// with TwoButtonRow or ThreeButtonRow, and it stays fixed after that. It also sets the row
        /// width in AddRowsToList.
        /// </summary>
        internal GamePropsBuilderMode _mode;
        private OddsBoostedMode _oddsBoostedMode;
        private bool _isShowingEventHeader;
        private bool _showParticipantLabelOnBetButton;
        /// <summary>
        /// Event of the last offer built. It persists across builds, so the padding and new-event
        /// test for the first offer of a later build compare against the last event of the earlier
        /// one.
        /// </summary>
        private Event _previousEvent;
        private bool _isFastMarketsSupported;
        /// <summary>
        /// Decides whether two-button rows subscribe to line changes. It is set in
        /// BuildOrUpdateBetComponent only while the outcomes-with-lines feature is on; otherwise it
        /// keeps its earlier value.
        /// </summary>
        private bool HasLine;
        private IAppStorage _appStorage;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// Pairs of ProviderOfferId and row, kept so Dispose can unsubscribe each row under the
        /// message name it subscribed with.
        /// </summary>
        private readonly List<KeyValuePair<string, TwoButtonEvenSplitRowViewModel>> _subscribedRows = new List<KeyValuePair<string, TwoButtonEvenSplitRowViewModel>>();
        /// <summary>
        /// Latest event seen per EventId. Builds write it and HandleOfferUpdates reads it to give
        /// rebuilt buttons their event.
        /// </summary>
        private readonly ConcurrentDictionary<string, Event> _rowEvents = new ConcurrentDictionary<string, Event>();
        /// <summary>
        /// Groupings per EventId in build order. AddNewOfferOrReplaceExisting drops offers whose
        /// event has no entry here.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<GamePropsOfferGrouping>> _offerGroupings = new ConcurrentDictionary<string, List<GamePropsOfferGrouping>>();
        private AdditionalBetslipTrackingData _trackingData;
        private OfferHeaderMode _offerHeaderMode;
        /// <summary>
        /// Initial count of one, so only one AddNewOfferOrReplaceExisting at a time reads and
        /// rewrites a grouping list.
        /// </summary>
        private SemaphoreSlim _semaphore = new SemaphoreSlim(1);
        /// <summary>
        /// Set on every build and reused by buttons created later during updates.
        /// </summary>
        public BetButtonHostPage HostPage { get; set; }

        /// <summary>
        /// Stores the layout choices that later builds read; nothing is built until
        /// BuildBetComponent is called.
        /// </summary>
        public GamePropsBuilder (GamePropsBuilderMode mode, OfferHeaderMode offerHeaderMode, bool isShowingEventHeader = true,
            OddsBoostedMode oddsBoostedMode = OddsBoostedMode.Unknown, bool shouldSkipMainOutcome = false,
            bool isFastMarketsSupported = false, bool showParticipantLabelOnBetButton = false, bool shouldShowOddsRelativeChange = false)
        {
            _showParticipantLabelOnBetButton = showParticipantLabelOnBetButton;
            _mode = mode;
            _offerHeaderMode = offerHeaderMode;
            _isShowingEventHeader = isShowingEventHeader;
            _oddsBoostedMode = oddsBoostedMode;
            _isFastMarketsSupported = isFastMarketsSupported;
        }

        /// <summary>
        /// Always an initial build. The tracking data stored here is attached to every bet button
        /// this instance creates afterwards, updates included.
        /// </summary>
        public BetComponent BuildBetComponent(EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext, IAppStorage appStorage,
            IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            return BuildOrUpdateBetComponent(true, eventGroup, offerSubcategory, navigationContext, appStorage, xamarinTracker, hostPage, viewMoreEnabled);
        }

        /// <summary>
        /// Live offer models keyed by ProviderOfferId, created lazily on the first fast-market
        /// build. UpdateExistingOffer looks models up here.
        /// </summary>
        public Dictionary<string, FastMarketOfferModel> FastMarketOffers { get; set; }

        /// <summary>
        /// Writes an offer update into the groupings of its event: either into the one grouping
        /// with the same ProviderOfferId, or by re-sorting all eligible groupings.
        /// </summary>
        private void AddNewOfferOrReplaceExisting(Offer offer, Event anEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage)
        {
            // Offers without an event id, or for an event no build recorded, are dropped.
            if (offer?.EventId == null) return;
            if (!_offerGroupings.ContainsKey(offer.EventId)) return;
            var offerGroupingsList = _offerGroupings[offer.EventId];

            if (offerGroupingsList == null) return;
            // The odds type comes from the storage kept by the latest build, not from the
            // appStorage argument.
            var oddsType = BetComponentBuilderUtil.GetCurrentOddsType(_appStorage);
            var offerHeader = CreateOfferHeader(offer, offer.Outcomes);

            // Buttons for updates are built with offer index -1 and no label kind, unlike a build,
            // which passes each offer's running index.
            var newOfferGroupingParams = new GamePropsOfferGroupingUpdateParams
            {
                BetButtonViewModels = offer.Outcomes.Select((Outcome outcome) => CreateBetButtonViewModel(anEvent, offer,
                    outcome, new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId), oddsType, HostPage,
                    navigationContext, -1, OutcomeModel.LabelType.None)).ToList(),
                CreatePlaceholderBetButtonViewModel = () => CreateBetButtonViewModel(anEvent, offer, new Outcome(), null,
                    oddsType, HostPage, navigationContext, -1, OutcomeModel.LabelType.None),
                EventName = anEvent.Name,
                GamePropsBuilderMode = _mode,
                OfferName = offerHeader,
                ProviderOfferId = offer.ProviderOfferId,
                IsTwoLineOfferHeader = IsTwoLineOfferHeaderViewModel(offerHeader)
            };

            // Everything between Wait and Release reads and changes the shared grouping list, so
            // the search or reorder below does not interleave with another update.
            _semaphore.Wait();
            if (_isFastMarketsSupported)
            {
                // With fast markets, only the grouping with the same ProviderOfferId is rewritten,
                // and only if its rows can hold the rows the new params need. If none qualifies,
                // the update is dropped.
                var matchingGrouping = offerGroupingsList.FirstOrDefault((GamePropsOfferGrouping offerGrouping) =>
                        offerGrouping.ProviderOfferId == offer.ProviderOfferId
                        && offerGrouping.RowsForButtons.Count >= newOfferGroupingParams.ProspectiveNumberOfButtonRows);
                matchingGrouping?.UpdateOfferGrouping(newOfferGroupingParams);
            }
            else
            {
                // Without fast markets, the offer joins a re-sorted list, and only groupings whose
                // rows can hold the new params take part.
                offerGroupingsList = offerGroupingsList.Where((GamePropsOfferGrouping existingOfferGrouping) =>
                        existingOfferGrouping.RowsForButtons.Count >= newOfferGroupingParams.ProspectiveNumberOfButtonRows)
                    .ToList();
                // Open groupings keep their current params in the candidate list.
                var paramsList = offerGroupingsList.Select((grouping) => grouping.CurrentGamePropsOfferGrouping)
                    .Where((grouping) => grouping.IsOpen).ToList();
                // Example: 3 eligible groupings with 1 open give count 3 - 1 - 1 = 1, so the
                // second grouping's params go in front, and with the new params the list holds 3
                // entries. With 2 open, count is 0 and nothing is prepended.
                var count = offerGroupingsList.Count - paramsList.Count - 1;
                if (count > 0)
                {
                    paramsList.InsertRange(0, offerGroupingsList.Select((grouping) => grouping.CurrentGamePropsOfferGrouping)
                        .Skip(1).Take(count));
                }

                paramsList.Add(newOfferGroupingParams);

                // Params are ordered by OfferName after RegexPadTo10Digits, then handed to the
                // groupings in that order. Params beyond the number of groupings are not applied.
                var sortedParams = paramsList.OrderBy((grouping) => grouping.OfferName.RegexPadTo10Digits()).ToList();
                for (var i = 0; i < offerGroupingsList.Count && i < sortedParams.Count; i++)
                {
                    offerGroupingsList[i].UpdateOfferGrouping(sortedParams[i]);
                }
            }
            _semaphore.Release();
        }

        /// <summary>
        /// Passes the offer, event, context and storage on to AddNewOfferOrReplaceExisting, so it
        /// only affects events an earlier build recorded.
        /// </summary>
        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId, IGamingNavigationContext navigationContext,
            BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            AddNewOfferOrReplaceExisting(offer, anEvent, navigationContext, appStorage);
        }

        /// <summary>
        /// A null or empty list makes the lifted comparison against null false, so ThreeButtonRow
        /// is picked. A first offer with 1 or 2 outcomes picks TwoButtonRow.
        /// </summary>
        private void SetBuilderMode(List<Offer> offers)
        {
            if (offers?.FirstOrDefault()?.Outcomes.Count <= 2)
            {
                _mode = GamePropsBuilderMode.TwoButtonRow;
            }
            else
            {
                _mode = GamePropsBuilderMode.ThreeButtonRow;
            }
        }

        /// <summary>
        /// Builds the whole component in one pass over the subcategory's offer lists, filling the
        /// per-event groupings, row events and subscriptions that later updates rely on.
        /// isInitialBuild controls fast-market subscriptions and the kind of trailing padding.
        /// </summary>
        private BetComponent BuildOrUpdateBetComponent(bool isInitialBuild, EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext,
            IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, bool viewMoreEnabled = true)
        {
            HostPage = hostPage;
            _appStorage = appStorage;
            _navigationContext = navigationContext;
            // Lines are tracked only when the first offer's outcome labels are all distinct. Over
            // and Under give 2 distinct of 2, so HasLine follows whether any outcome has a line;
            // Over, Over, Under, Under give 2 of 4, so HasLine is left unchanged. With no offers
            // both counts are null, which compare equal, so HasLine becomes false.
            if (FeatureManager.IsOutcomesWithLinesReplacing())
            {
                var subcategoryCount = offerSubcategory?.Offers?.FirstOrDefault()?.FirstOrDefault()?.Outcomes?.Select(outcome => outcome.Label).Distinct().Count();
                var offerCount = offerSubcategory?.Offers?.FirstOrDefault()?.FirstOrDefault()?.Outcomes?.Select(outcome => outcome.Label).Count();
                if (subcategoryCount == offerCount)
                {
                    HasLine = offerSubcategory?.Offers?.FirstOrDefault()?.FirstOrDefault()?.Outcomes?.Any(outcome => outcome.Line.HasValue) == true;
                }
            }

            var newComponent = new BetComponent(null);
            // Without offers or events the component comes back empty, and with a Count of 0 it
            // gets no trailing padding.
            if (offerSubcategory != null && offerSubcategory.Offers.Any() && eventGroup != null && eventGroup.events.Any())
            {
                var eventsDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                var offerIndex = 0;
                // Offers is a list of offer lists. In each inner block the row index restarts at
                // zero and the row total starts as the block's number of offers.
                for (var p = 0; p < offerSubcategory.Offers.Count; p++)
                {
                    _currentOutcomeRowIndex = 0;
                    _totalOutcomeRowCount = offerSubcategory.Offers[p].Count;
                    // A block of several offers with headers turns view-more off for this block
                    // and every later block of the build, because the parameter itself is changed.
                    if (offerSubcategory.Offers[p].Count > 1 && _offerHeaderMode != OfferHeaderMode.NoHeader)
                    {
                        viewMoreEnabled = false;
                    }
                    // Shared by all offers of the block; it gathers the members placed under the
                    // view-more control rather than in the visible list.
                    var allSportListMemberViewModelDefiningTheParticipantsForViewMore = new List<IListMember>();
                    for (var offerNumber = 0; offerNumber < offerSubcategory.Offers[p].Count; offerNumber++)
                    {
                        var viewMoreListMemberViewModels = new List<IListMember>();
                        var allSportListMemberViewModels = new List<IListMember>();
                        Event offerEvent;
                        var key = ComponentBuilderUtil.EventKey(offerSubcategory.Offers[p][offerNumber]);
                        // An offer whose event is missing from the group ends the build early. The
                        // returned component holds only earlier offers and gets no trailing
                        // padding.
                        if (!eventsDictionary.TryGetValue(key, out offerEvent))
                        {
                            return newComponent;
                        }

                        // The first offer of an event creates its grouping list; later offers and
                        // later builds append to the same list.
                        if (!_offerGroupings.TryGetValue(offerEvent.EventId, out var offerGroupingsList))
                        {
                            offerGroupingsList = new List<GamePropsOfferGrouping>();
                            _offerGroupings[offerEvent.EventId] = offerGroupingsList;
                        }
                        var headerData = new List<string>();
                        _rowEvents[offerEvent.EventId] = offerEvent;

                        var offerOutcomes = offerSubcategory.Offers[p][offerNumber].Outcomes;
                        // Null outcomes also end the build early, after the event has already been
                        // recorded.
                        if (offerOutcomes is null)
                            return newComponent;
                        // Compares with the event of the previous offer, which may come from an
                        // earlier build.
                        var isNewEvent = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);

                        // Each offer after the first gets padding before it: end-of-list padding
                        // when the event changes, center padding between offers of one event.
                        // ShouldAddToGroupingList picks the visible or collapsed list, and the
                        // full list gets a copy either way.
                        if (_previousEvent != null)
                        {
                            if (ShouldAddToGroupingList(viewMoreEnabled))
                            {
                                viewMoreListMemberViewModels.Add(isNewEvent
                                    ? new EndOfListPaddingViewModel(offerEvent.Name)
                                    : new CenterOfListPaddingViewModel(offerEvent.Name));
                            }
                            else
                            {
                                allSportListMemberViewModelDefiningTheParticipantsForViewMore.Add(isNewEvent
                                    ? new EndOfListPaddingViewModel(offerEvent.Name)
                                    : new CenterOfListPaddingViewModel(offerEvent.Name));
                            }

                            allSportListMemberViewModels.Add(isNewEvent
                                ? new EndOfListPaddingViewModel(offerEvent.Name)
                                : new CenterOfListPaddingViewModel(offerEvent.Name));
                        }

                        headerData.Add(DateFormattingUtil.FormatDay(offerEvent));
                        var eventViewModel = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.CenterOfList);

                        // An event header is added only when the event changes; the final flag
                        // marks the first offer of the whole build.
                        if (isNewEvent)
                        {
                            if (_isShowingEventHeader)
                            {
                                viewMoreListMemberViewModels.Add(SportListMemberFactory.CreateBetComponentViewModel(headerData, null, offerSubcategory.SubcategoryId,
                                    offerSubcategory.Name, eventViewModel, null, offerIndex == 0));
                                allSportListMemberViewModels.Add(SportListMemberFactory.CreateBetComponentViewModel(headerData, null, offerSubcategory.SubcategoryId,
                                    offerSubcategory.Name, eventViewModel, null, offerIndex == 0));
                            }
                            else
                            {
                                // Without event headers, the header member still carries the day
                                // and subcategory, just no event view model.
                                viewMoreListMemberViewModels.Add(SportListMemberFactory.CreateBetComponentViewModel(headerData, null, offerSubcategory.SubcategoryId,
                                    offerSubcategory.Name, null));
                                allSportListMemberViewModels.Add(SportListMemberFactory.CreateBetComponentViewModel(headerData, null, offerSubcategory.SubcategoryId,
                                    offerSubcategory.Name, null));
                            }
                        }

                        var offer = offerSubcategory.Offers[p][offerNumber];
                        var offerHeader = CreateOfferHeader(offer, offerOutcomes);
                        var oddsType = BetComponentBuilderUtil.GetCurrentOddsType(appStorage);
                        // Dynamic is resolved from the first offer of the current block. Because
                        // SetBuilderMode replaces Dynamic, later blocks keep that choice.
                        if (_mode == GamePropsBuilderMode.Dynamic)
                        {
                            SetBuilderMode(offerSubcategory.Offers[p]);
                        }
                        var betGamePropsComponentButtonViewModels = new List<BetButtonViewModel>();
                        for (var outcomeCount = 0; outcomeCount < offerOutcomes.Count; outcomeCount++)
                        {
                            var model = new OutcomeModel(offerOutcomes[outcomeCount], offer.IsSuspended, offer.IsOpen, offer.ProviderId);
                            betGamePropsComponentButtonViewModels.Add(CreateBetButtonViewModel(offerEvent, offer, outcomeCount < offerOutcomes.Count ? offerOutcomes[outcomeCount] : new Outcome(),
                                model, oddsType, HostPage, navigationContext, offerIndex));
                        }
                        // The placeholder lambda runs later, and offerIndex keeps changing after
                        // this offer, so the lambda captures this per-offer copy.
                        var placeholderOfferIndex = offerIndex;
                        var propsOfferGroupingUpdateParams = new GamePropsOfferGroupingUpdateParams
                        {
                            BetButtonViewModels = betGamePropsComponentButtonViewModels,
                            CreatePlaceholderBetButtonViewModel = () => CreateBetButtonViewModel(offerEvent, offer, new Outcome(), null, oddsType, HostPage, navigationContext, placeholderOfferIndex),
                            EventName = offerEvent.Name,
                            GamePropsBuilderMode = _mode,
                            OfferName = offerHeader,
                            ProviderOfferId = offer.ProviderOfferId,
                            IsTwoLineOfferHeader = IsTwoLineOfferHeaderViewModel(offerHeader)
                        };
                        // The grouping builds its own header and button rows from the params, and
                        // joins the event's list so updates can find it.
                        var gamePropsOfferGrouping = new GamePropsOfferGrouping(propsOfferGroupingUpdateParams);
                        offerGroupingsList.Add(gamePropsOfferGrouping);
                        var offerHeaderViewModel = gamePropsOfferGrouping.OfferHeaderViewModel;
                        // With NoHeader the header is null and no header member is added.
                        if (offerHeaderViewModel != null)
                        {
                            if (ShouldAddToGroupingList(viewMoreEnabled))
                            {
                                viewMoreListMemberViewModels.Add(offerHeaderViewModel);
                            }
                            else
                            {
                                allSportListMemberViewModelDefiningTheParticipantsForViewMore.Add(offerHeaderViewModel);
                            }

                            allSportListMemberViewModels.Add(offerHeaderViewModel);
                        }

                        // Places the grouping's rows; this may also reset the row total used by
                        // the view-more check below.
                        AddRowsToList(propsOfferGroupingUpdateParams.BetButtonViewModels, viewMoreListMemberViewModels,
                            allSportListMemberViewModelDefiningTheParticipantsForViewMore,
                            allSportListMemberViewModels, gamePropsOfferGrouping.RowsForButtons, viewMoreEnabled, offer.ProviderOfferId);
                        // Live offer subscriptions are made only on the first build. A repeated
                        // ProviderOfferId replaces the stored model after the replaced one is
                        // unsubscribed.
                        if (_isFastMarketsSupported && isInitialBuild)
                        {
                            FastMarketOffers = FastMarketOffers ?? new Dictionary<string, FastMarketOfferModel>();
                            // A missing component id becomes 0.
                            var offerModel = new FastMarketOfferModel(offer, offerEvent, offerSubcategory.ComponentId ?? 0,
                                offerSubcategory.SubcategoryId, navigationContext, newComponent, appStorage, xamarinTracker);
                            if (FastMarketOffers.TryGetValue(offer.ProviderOfferId, out var replacedModel))
                            {
                                SafeMessagingCenter.Unsubscribe<object, Offer>(replacedModel, $"offer-{replacedModel.ProviderOfferId}");
                            }
                            FastMarketOffers[offer.ProviderOfferId] = offerModel;
                            SafeMessagingCenter.Subscribe<object, Offer>(offerModel, $"offer-{offerModel.ProviderOfferId}", UpdateExistingOffer);
                        }
                        // The view-more control appears only when enabled and the block's row
                        // total reaches the threshold. It needs OfferSubcategoryId to have a value
                        // and carries the collapsed members gathered for the block.
                        if (viewMoreEnabled && _totalOutcomeRowCount >= OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD)
                        {
                            var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel(offer.OfferSubcategoryId.Value, offerEvent.EventId, allSportListMemberViewModelDefiningTheParticipantsForViewMore);
                            viewMoreListMemberViewModels.Add(viewMoreBetComponentVM);
                            viewMoreBetComponentVM.ParentComponent = newComponent;
                            // Expanding or collapsing is forwarded to the component that owns the
                            // control.
                            viewMoreBetComponentVM.CollapseOrExpand += (o, a) =>
                            {
                                if (viewMoreBetComponentVM.IsViewMoreExpanded)
                                {
                                    viewMoreBetComponentVM.ParentComponent.ViewMoreExpand(viewMoreBetComponentVM);
                                }
                                else
                                {
                                    viewMoreBetComponentVM.ParentComponent.ViewMoreCollaspse(viewMoreBetComponentVM);
                                }
                            };
                        }
                        // Visible members go in through AddRangeBc, and every member, visible or
                        // not, is also appended to ViewMoreAllListMembers.
                        newComponent.AddRangeBc(viewMoreListMemberViewModels, false);
                        foreach (var allSportListMemberViewModel in new ObservableCollection<IListMember>(allSportListMemberViewModels))
                        {
                            newComponent.ViewMoreAllListMembers.Add(allSportListMemberViewModel);
                        }
                        // Both counters advance once per offer, and offerIndex keeps counting
                        // across blocks.
                        _previousEvent = offerEvent;
                        offerIndex++; _currentOutcomeRowIndex++;
                    }
                }
            }

            // A component with more than one member ends with last-item padding: end padding on
            // the initial build, center padding otherwise.
            if (newComponent.Count > 1)
            {
                newComponent.Add(isInitialBuild
                    ? new EndOfListPaddingViewModel(isLastListItem: true) as IListMember
                    : new CenterOfListPaddingViewModel(isLastListItem: true));
            }
            return newComponent;
        }

        BetButtonViewModel CreateBetButtonViewModel(Event offerEvent, Offer offer,
            Outcome outcome, OutcomeModel model, OddsType currentOddsType, BetButtonHostPage hostPage,
            IGamingNavigationContext navigationContext, int offerIndex, OutcomeModel.LabelType labelType = OutcomeModel.LabelType.None)
        {
            // Buttons built without a label kind show the participant's name where the layout asks for it.
            if (labelType == OutcomeModel.LabelType.None && _showParticipantLabelOnBetButton)
            {
                labelType = OutcomeModel.LabelType.Participant;
            }
            return new BetButtonViewModel(offerEvent, offer, outcome, model, currentOddsType, hostPage, navigationContext, offerIndex, _trackingData, labelType, _isFastMarketsSupported);
        }

        /// <summary>
        /// True for boosted-odds layouts, or when TwoLineOfferHeaderViewModel.ShouldWrapLabel says
        /// the header needs wrapping.
        /// </summary>
        bool IsTwoLineOfferHeaderViewModel(string offerHeader)
        {
            if (_oddsBoostedMode == OddsBoostedMode.Boosted || TwoLineOfferHeaderViewModel.ShouldWrapLabel(offerHeader))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ParticipantAsOfferName writes the first outcome's participant, or an empty string, into
        /// offer.Label and returns it, so the offer keeps the changed label. Participants joins
        /// names, and NoHeader gives null.
        /// </summary>
        private string CreateOfferHeader(Offer offer, List<Outcome> offerOutcomes)
        {
            if (_offerHeaderMode == OfferHeaderMode.ParticipantAsOfferName)
            {
                offer.Label = offerOutcomes.FirstOrDefault()?.Participant ?? "";
            }
            if (_offerHeaderMode == OfferHeaderMode.Participants)
            {
                return CreateParticipantsHeader(offer);
            }
            else if (_offerHeaderMode == OfferHeaderMode.NoHeader)
            {
                return null;
            }

            return offer.Label;
        }

        /// <summary>
        /// Message handler for a fast-market offer. The indexer lookup relies on the model having
        /// been stored under the same ProviderOfferId before the subscription was made.
        /// </summary>
        void UpdateExistingOffer( object arg1, Offer updatedOffer)
        {
            var offerModel = FastMarketOffers[updatedOffer.ProviderOfferId];

            // Only a changed offer updates its model and then rewrites the groupings.
            if (offerModel.IsChanged(updatedOffer))
            {
                offerModel.Update(updatedOffer);
                AddNewOfferOrReplaceExisting(updatedOffer, offerModel.OfferEvent, offerModel.NavigationContext, offerModel.AppStorage);
            }
        }

        /// <summary>
        /// Places a grouping's rows. Each row goes to the full list and to the visible or collapsed
        /// list; two-button rows may subscribe for line changes, and the row counters follow the
        /// button layout.
        /// </summary>
        private void AddRowsToList(List<BetButtonViewModel> betButtonViewModels, List<IListMember> groupingList, List<IListMember> collapsedList,
            List<IListMember> allSportListMembers, List<IListMember> rows, bool viewMoreEnabled, string providerOfferId)
        {
            // Width is buttons per row: 1 for the enum's default value, 2 for TwoButtonRow, 3
            // otherwise.
            var sportListMemberWidth = _mode == default(GamePropsBuilderMode) ? 1 : _mode == GamePropsBuilderMode.TwoButtonRow ? 2 : 3;

            // When the button count differs from one row's width, the total becomes whole rows.
            // For example, 6 buttons at width 2 give 3, and 7 buttons at width 3 give 2.
            if (betButtonViewModels.Count != sportListMemberWidth)
            {
                _totalOutcomeRowCount = betButtonViewModels.Count / sportListMemberWidth;
            }

            foreach (var row in rows)
            {
                allSportListMembers.Add(row);

                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    groupingList.Add(row);
                }
                else
                {
                    collapsedList.Add(row);
                }

                if (row is TwoButtonEvenSplitRowViewModel twoButtonVM)
                {
                    // Rows subscribe for live line changes only when HasLine is set. Every
                    // subscribed row is kept for Dispose, several for one ProviderOfferId too.
                    if (HasLine)
                    {
                        _subscribedRows.Add(new KeyValuePair<string, TwoButtonEvenSplitRowViewModel>(providerOfferId, twoButtonVM));
                        // The row itself is the subscriber, matching the unsubscription in
                        // Dispose.
                        SafeMessagingCenter.Subscribe<object, Offer>(twoButtonVM, $"offer-{providerOfferId}", (object o, Offer updatedOffer) =>
                        {
                            HandleOfferUpdates(updatedOffer, twoButtonVM);
                        });
                    }
                    
                }

                // The row index advances per row only when the buttons do not fit in a single row.
                if (betButtonViewModels.Count != sportListMemberWidth)
                {
                    _currentOutcomeRowIndex++;
                }
            }
        }

        /// <summary>
        /// Null participants are skipped: Home, null, Away gives "Home - Away", and no participants
        /// give an empty string.
        /// </summary>
        private String CreateParticipantsHeader(Offer offer)
        {
            var participantHeaderList = new List<string>();
            for (var i = 0; i < offer.Outcomes.Count; i++)
            {
                if (offer.Outcomes[i].Participant != null)
                {
                    participantHeaderList.Add(offer.Outcomes[i].Participant);
                }
            }
            return string.Join(" - ", participantHeaderList);
        }

        /// <summary>
        /// Rebuilds the buttons of one two-button row when an offer message brings new lines.
        /// </summary>
        private void HandleOfferUpdates(Offer updatedOffer, TwoButtonEvenSplitRowViewModel viewModel)
        {
            // The row is left alone if any incoming outcome matches either button's label and
            // line. A row with Over 2.5 and Under 2.5 ignores an update still carrying Over 2.5,
            // but rebuilds for Over 3.0 and Under 3.0.
            var pointsUpdated = true;
            foreach (var outcome in updatedOffer.Outcomes)
            {
                if (viewModel.OutcomeOne?.OutcomeLabel == outcome.Label && viewModel.OutcomeOne?.Line == outcome.Line)
                {
                    pointsUpdated = false;
                }
                else if (viewModel.OutcomeTwo?.OutcomeLabel == outcome.Label && viewModel.OutcomeTwo?.Line == outcome.Line)
                {
                    pointsUpdated = false;
                }
            }
            if (!pointsUpdated) return;
            var oddsType = BetComponentBuilderUtil.GetCurrentOddsType(_appStorage);
            // An offer without an event id, or whose id no build recorded, gets a new empty Event.
            var rowEvent = updatedOffer.EventId != null && _rowEvents.TryGetValue(updatedOffer.EventId, out var knownEvent) ? knownEvent : new Event();
            // A button is replaced only when its offer name equals the updated offer's label and
            // its outcome label matches. OutcomeOne is tried first, and each replacement raises
            // property changed on the row.
            foreach (var outcome in updatedOffer.Outcomes)
            {
                if (viewModel?.OutcomeOne != null && viewModel.OutcomeOne.OfferName == updatedOffer.Label && viewModel.OutcomeOne.OutcomeLabel == outcome.Label)
                {
                    // The rebuilt button gets the offer's event when it is known.
                    viewModel.OutcomeOne = CreateBetButtonViewModel(rowEvent, updatedOffer, outcome,
                        new OutcomeModel(outcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, updatedOffer.ProviderId)
                        , oddsType, HostPage, _navigationContext, viewModel?.OutcomeOne?.OfferIndex ?? 0);
                    viewModel.OnPropertyChanged();
                }
                else if (viewModel?.OutcomeTwo != null && viewModel.OutcomeTwo.OfferName == updatedOffer.Label && viewModel.OutcomeTwo.OutcomeLabel == outcome.Label)
                {
                    viewModel.OutcomeTwo = CreateBetButtonViewModel(rowEvent, updatedOffer, outcome,
                        new OutcomeModel(outcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, updatedOffer.ProviderId)
                        ,oddsType, HostPage, _navigationContext, viewModel.OutcomeTwo.OfferIndex);
                    viewModel.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Removes the fast-market and row subscriptions made by builds, then clears the groupings
        /// so later updates find no event. The models and the row list themselves are kept.
        /// </summary>
        public void Dispose()
        {
            if (FastMarketOffers != null)
            {
                foreach (var offer in FastMarketOffers)
                {
                    var offerModel = offer.Value;
                    SafeMessagingCenter.Unsubscribe<object, Offer>(offerModel, $"offer-{offerModel.ProviderOfferId}");
                }
            }
            foreach (var subscribedRow in _subscribedRows)
            {
                SafeMessagingCenter.Unsubscribe<object, Offer>(subscribedRow.Value, $"offer-{subscribedRow.Key}");
            }
            _offerGroupings?.Clear();
        }

        /// <summary>
        /// Chooses how CreateOfferHeader forms the header text of each offer grouping.
        /// </summary>
        public enum OfferHeaderMode
        {
            /// <summary>
            /// The offer's own label.
            /// </summary>
            OfferName,
            /// <summary>
            /// The first outcome's participant, written into the offer's label.
            /// </summary>
            ParticipantAsOfferName,
            /// <summary>
            /// All non-null participants joined with " - ".
            /// </summary>
            Participants,
            /// <summary>
            /// No header; also the only mode that leaves view-more on for blocks of several offers.
            /// </summary>
            NoHeader
        }
    }
}
