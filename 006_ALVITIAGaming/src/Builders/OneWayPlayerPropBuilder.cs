/*
 * Turns an offer subcategory's nested offer lists into a flat list of bet-component rows for
 * one-way player props. BuildBetComponent walks every offer of every nested list in order, looks
 * up the offer's event, and asks BuildGroupingList for three keyed lists of rows: two it splits
 * between the component and a view-more toggle, and one holding every row. BuildGroupingList
 * emits, per offer, a spacer and event header when the event changes, an optional offer-name
 * header, then one row per outcome. That row is either a player-prop cell or, for comma-separated
 * labels, a single-line parlay pre-pack built by CreatePrePack. _previousEvent and the row
 * counters inherited from the base class carry state from one offer to the next, so offers must be
 * processed in sequence.
 */
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models.PrePacks;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Builders
{
    public class OneWayPlayerPropBuilder : ViewMoreBetComponentBuilder, IBetComponentBuilder
    {
        /// <summary>
        /// Chooses whether BuildGroupingList emits an offer-name header above each offer's outcomes
        /// (OfferName) or no header at all (NoHeader).
        /// </summary>
        public enum OfferHeaderMode
        {
            OfferName,
            NoHeader
        }
        OfferHeaderMode _offerHeaderMode;
        string _initialRightSideColumnName;
        AdditionalBetslipTrackingData _trackingData;

        /// <summary>
        /// Threshold for the view-more toggle is 5 + 3 = 8, so a nested offer list needs at least 8
        /// outcome rows in total before the toggle is appended.
        /// </summary>
        const int OUTCOME_COLLAPSED_AMOUNT = 5;
        const int OUTCOME_COLLAPSE_THRESHOLD = OUTCOME_COLLAPSED_AMOUNT + 3;

        int _outcomeCellRowCount;
        int _currentOfferListCount;
        /// <summary>
        /// Keys of the dictionary BuildGroupingList returns; BuildBetComponent reads the lists back
        /// by these same keys.
        /// </summary>
        const string initialDisplayListKey = "initialDisplayList";
        const string collapsedListKey = "collapsedList";
        const string allSportListMembersListKey = "allSportListMembersList";

        readonly ITeamLogosRepository _teamLogosRepository;

        /// <summary>
        /// Separator inside outcome labels; a label containing it can be rendered as a
        /// multi-selection pre-pack instead of a single cell.
        /// </summary>
        const char SPLITER = ',';

        /// <summary>
        /// Event of the last offer processed, compared with the next offer's event to decide on a
        /// spacer and event header. BuildBetComponent does not reset it, so its value carries over
        /// from one call to the next on the same instance.
        /// </summary>
        Event _previousEvent;

        /// <summary>
        /// Resolves the team-logo repository from the app's dependency locator once, at
        /// construction.
        /// </summary>
        public OneWayPlayerPropBuilder(OfferHeaderMode offerHeaderMode = OfferHeaderMode.OfferName)
        {
            _offerHeaderMode = offerHeaderMode;

            _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();
        }

        /// <summary>
        /// Passes a running outerCounter across all nested lists as the offer index, so only the
        /// very first offer of the whole subcategory gets index 0. Returns an empty component when
        /// ComponentBuilderUtil.AnyOffersAndEvents is false.
        /// </summary>
        public BetComponent BuildBetComponent(
            EventGroup eventGroup,
            OfferSubcategory offerSubcategory,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker,
            BetButtonHostPage hostPage,
            AdditionalBetslipTrackingData trackingData,
            bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            HostPage = hostPage;
            BetComponent betComponent = new BetComponent();

            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                // Every offer's event must be present in this dictionary; the indexer below throws
                // KeyNotFoundException otherwise.
                Dictionary<string, Event> eventsDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                int outerCounter = 0;

                foreach (List<Offer> nestedOfferList in offerSubcategory.Offers)
                {
                    var groupingList = new List<IListMember>();
                    // Outcome rows are totalled per nested list, so the view-more threshold is
                    // judged separately for each list.
                    _totalOutcomeRowCount = 0;

                    var offerListCounter = 0;
                    foreach (Offer offer in nestedOfferList)
                    {
                        _totalOutcomeRowCount += offer.Outcomes.Count;

                        var offerEvent = eventsDictionary[ComponentBuilderUtil.EventKey(offer)];

                        var isLast = offerListCounter == nestedOfferList.Count - 1;

                        var offerListResult = BuildGroupingList(offer, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, offerEvent, navigationContext, appStorage, xamarinTracker, viewMoreEnabled, outerCounter, isLast);

                        // The list stored under collapsedListKey accumulates over the whole nested
                        // list and becomes the content of the view-more toggle.
                        groupingList.AddRange(offerListResult[collapsedListKey]);

                        // Under initialDisplayListKey BuildGroupingList returns the list it filled
                        // when ShouldAddToGroupingList was true; these rows are added straight to
                        // the component.
                        IList<IListMember> userDisplayedList = offerListResult[initialDisplayListKey];

                        // A toggle is added only after the last offer of the nested list, with
                        // view-more enabled and at least 8 outcome rows; offers with 3, 3 and 2
                        // outcomes total 8 and get a toggle, while 3, 2 and 2 total 7 and do not.
                        if (nestedOfferList.IndexOf(offer) == nestedOfferList.Count - 1 && viewMoreEnabled && _totalOutcomeRowCount >= OUTCOME_COLLAPSE_THRESHOLD)
                        {
                            // The toggle is identified by subcategory id, event id and a
                            // "ProviderId-ProviderOfferId" string taken from the last offer of the
                            // list.
                            var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel(offer.OfferSubcategoryId.Value, ((DKCRetirementContract)offerEvent).EventId, groupingList, $"{((DKCRetirementContract)offer).ProviderId}-{offer.ProviderOfferId}");

                            userDisplayedList.Add(viewMoreBetComponentVM);

                            // Expanding is posted to the main thread through
                            // Device.BeginInvokeOnMainThread, while collapsing runs directly on
                            // whichever thread raised the event.
                            viewMoreBetComponentVM.CollapseOrExpand += (o, a) =>
                            {
                                if (viewMoreBetComponentVM.IsViewMoreExpanded)
                                {
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        betComponent.ViewMoreExpand(viewMoreBetComponentVM);

                                    });
                                }
                                else
                                {
                                    betComponent.ViewMoreCollaspse(viewMoreBetComponentVM);
                                }
                            };
                        }

                        betComponent.AddRangeBc(userDisplayedList);

                        // Every row of the offer, whatever its collapse state, is also recorded in
                        // ViewMoreAllListMembers, iterating over a copy of the list.
                        foreach (var item in new ObservableCollection<IListMember>(offerListResult[allSportListMembersListKey]))
                        {
                            betComponent.ViewMoreAllListMembers.Add(item);
                        }

                        // Remembered so the next offer's BuildGroupingList can tell whether the
                        // event changed.
                        _previousEvent = offerEvent;

                        offerListCounter++;
                        outerCounter++;
                    }

                    // The row index restarts at zero for the next nested list; BuildGroupingList
                    // advances it once per outcome.
                    _currentOutcomeRowIndex = 0;

                }
            }

            // End padding is appended only when the component has at least two rows.
            if (betComponent.Count > 1)
            {
                betComponent.Add(new EndOfListPaddingViewModel());
            }

            return betComponent;
        }

        public BetButtonHostPage HostPage { get; set; }

        /// <summary>
        /// Expands a comma-separated label into rows: two start paddings, one selection row per
        /// part, the pre-pack cell carrying the bet button as OddsChange, then a divider unless
        /// isLast. For example, "A, B, C" splits into "A", " B" and " C", which are trimmed to A, B
        /// and C, with A marked first and C marked last.
        /// </summary>
        private IList<IListMember> CreatePrePack(Outcome outcome, BetButtonViewModel betButtonViewModel, string searchableString, bool isLast)
        {
            var outcomes = outcome.Label.Split(SPLITER);

            var singleLineParlayOutcomes = outcomes.Select(item =>
            {
                // The first and last flags compare untrimmed strings, so any part equal to the
                // first or last part gets the same flag.
                return new SingleLineParlayPrePackOutcomeModel()
                {
                    OutcomeLabel = item.TrimStart(),
                    IsFirstSelection = outcomes.First() == item,
                    IsLastSelection = outcomes.Last() == item,
                    OutcomeState = PrePackOutcomeState.Short
                };
            }).ToList();

            // The pre-pack cell starts with an empty parlay list and an empty string.
            var parlaypre = new PrePackCellViewModel(new List<Models.Interfaces.IParlayPrePack>(), "") { OddsChange = betButtonViewModel, SearchableString = searchableString };

            var ret = new List<IListMember>()
            {
                new StartOfListPaddingViewModel(),
                new StartOfListPaddingViewModel()
            };
            ret.AddRange(singleLineParlayOutcomes);
            ret.Add(parlaypre);
            if (!isLast)
            {
                ret.Add(new FullWidthDividerViewModel());
            }

            return ret;
        }

        /// <summary>
        /// Produces one offer's rows. Each row goes into allSportListMembersList and also into
        /// exactly one of the other two lists, chosen by the inherited ShouldAddToGroupingList. The
        /// returned dictionary pairs initialDisplayListKey with collapsedList and collapsedListKey
        /// with initialDisplayList, and BuildBetComponent reads the lists under those keys.
        /// </summary>
        Dictionary<string, List<IListMember>> BuildGroupingList(Offer offer,
        Tuple<string, string> eventGroupIdAndName,
        int subcategoryId,
        string subcategoryName,
        Event offerEvent,
        IGamingNavigationContext navigationContext,
        IAppStorage appStorage,
        IXamarinTracker xamarinTracker,
        bool viewMoreEnabled,
        int offerIndex,
        bool isCurrentOfferLastInOffersList)
        {
            bool shouldShowPlayerLogo = _teamLogosRepository.IsPlayerLogosEnabled(offer);
            var is24vCompliantForPlayerPages = PlayerPageUtil.IsPlayerPagesEnabledForOfferOutcomes(offer);

            List<IListMember> collapsedList = new List<IListMember>();
            List<IListMember> initialDisplayList = new List<IListMember>();
            List<IListMember> allSportListMembersList = new List<IListMember>();

            // Falls back to an empty string when the event is null; only the pre-pack rows use it.
            string searchableString = offerEvent?.Name ?? string.Empty;

            // An offer with no outcomes yields three empty lists, adds no headers and does not
            // advance the row index.
            if (offer.Outcomes.Count == 0)
            {
                var dict = new Dictionary<string, List<IListMember>>
                {
                    { initialDisplayListKey, collapsedList },
                    { collapsedListKey, initialDisplayList },
                    { allSportListMembersListKey, allSportListMembersList }
                };
                return dict;
            }

            var eventGroupNameHeader = new List<string>();

            bool eventsAreBeingChanged = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);

            // Because && binds tighter than ||, a spacer is added either when the event differs
            // from a previous one or for any offer after the first in the whole build (offerIndex
            // > 0).
            if (_previousEvent != null && eventsAreBeingChanged || offerIndex > 0)
            {
                allSportListMembersList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    collapsedList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
                else
                {
                    initialDisplayList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
            }

            // Adds an event header for the first offer this instance ever processes, or whenever
            // the event key changes; isFirstTileForEventFirstEventSubcategory is true only when
            // offerIndex is 0.
            if (_previousEvent == null || (offerEvent != null && _previousEvent != null && EventUtil.EventKey(offerEvent) != EventUtil.EventKey(_previousEvent)))
            {
                allSportListMembersList.Add(SportListMemberFactory.CreateBetComponentViewModel(eventGroupNameHeader, eventGroupIdAndName, subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MarketsList), offerChildItemSelectedAction: null, isFirstTileForEventFirstEventSubcategory: offerIndex == 0, -1));
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    collapsedList.Add(SportListMemberFactory.CreateBetComponentViewModel(eventGroupNameHeader, eventGroupIdAndName, subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MarketsList), offerChildItemSelectedAction: null, isFirstTileForEventFirstEventSubcategory: offerIndex == 0, -1));
                }
                else
                {
                    initialDisplayList.Add(SportListMemberFactory.CreateBetComponentViewModel(eventGroupNameHeader, eventGroupIdAndName, subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MarketsList), offerChildItemSelectedAction: null, isFirstTileForEventFirstEventSubcategory: offerIndex == 0, -1));
                }
            }

            // In NoHeader mode no offer-name header is produced.
            if (_offerHeaderMode == OfferHeaderMode.OfferName)
            {
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    collapsedList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
                }
                else
                {
                    initialDisplayList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
                }
                allSportListMembersList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
            }

            // The odds format defaults to decimal unless the user has stored a choice.
            var currentOddsType = OddsType.DecimalOdds;

            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                currentOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // One bet button per outcome, each tagged with this offer's index and the builder's
            // tracking data.
            foreach (Outcome outcome in offer.Outcomes)
            {
                var viewModel = new BetButtonViewModel(offerEvent, offer, outcome, new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, ((DKCRetirementContract)offer).ProviderId), currentOddsType, HostPage, navigationContext, offerIndex, _trackingData, OutcomeModel.LabelType.TwoRow);
                if (UseSingleLineParlayPrePackViews(outcome.Label))
                {
                    // Only the final outcome of the nested list's final offer leaves out the
                    // trailing divider.
                    bool isLast = offer.Outcomes.IndexOf(outcome) == offer.Outcomes.Count - 1 && isCurrentOfferLastInOffersList;
                    var items = CreatePrePack(outcome, viewModel, searchableString, isLast);
                    allSportListMembersList.AddRange(items);
                    if (ShouldAddToGroupingList(viewMoreEnabled))
                    {
                        collapsedList.AddRange(items);
                    }
                    else
                    {
                        initialDisplayList.AddRange(items);
                    }
                }
                else
                {
                    IListMember cellViewModel;

                    // Player-logo cells also carry the player id, event group id and player-page
                    // flag; otherwise a plain label-and-button row is used.
                    if (shouldShowPlayerLogo)
                    {
                        var eventGroupId = ((DKCRetirementContract)offer).EventGroupId;

                        cellViewModel = new OneWayPlayerPropsViewModel(viewModel, outcome.Label, offerEvent.Name, outcome.PlayerId, eventGroupId, is24vCompliantForPlayerPages);
                    }

                    else
                    {
                        cellViewModel = new OneButtonSplitRowWithLabelViewModel(viewModel, outcome.Label, offerEvent.Name);
                    }

                    allSportListMembersList.Add(cellViewModel);

                    if (ShouldAddToGroupingList(viewMoreEnabled))
                    {
                        collapsedList.Add(cellViewModel);
                    }
                    else
                    {
                        initialDisplayList.Add(cellViewModel);
                    }
                }

                // Advanced once per outcome, whether that outcome became a pre-pack or a single
                // cell.
                _currentOutcomeRowIndex++;
            }

            return new Dictionary<string, List<IListMember>>
            {
                { initialDisplayListKey, collapsedList },
                { collapsedListKey, initialDisplayList },
                { allSportListMembersListKey, allSportListMembersList }
            };
        }

        /// <summary>
        /// True only when the single-line parlay pre-pack feature is on and the label contains a
        /// comma; "X" splits into 1 part and gives false, "X,Y" splits into 2 and gives true.
        /// </summary>
        bool UseSingleLineParlayPrePackViews(string label)
        {
            return FeatureManager.IsSingleLineParlayPrePackEnabled() && label.Split(SPLITER).Length > 1;
        }


        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId, IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
        }

        /// <summary>
        /// Uses the two-line header when TwoLineOfferHeaderViewModel.ShouldWrapLabel reports that
        /// the label needs wrapping, otherwise the single-line header.
        /// </summary>
        OfferHeaderViewModel CreateOfferHeaderViewModel(string offerHeader, string searchableString, string providerOfferId) 
        {
            if (TwoLineOfferHeaderViewModel.ShouldWrapLabel(offerHeader))
            {
                return new TwoLineOfferHeaderViewModel(offerHeader, searchableString, providerOfferId);
            }

            return new OfferHeaderViewModel(offerHeader, searchableString, providerOfferId);
        }
    }
}
