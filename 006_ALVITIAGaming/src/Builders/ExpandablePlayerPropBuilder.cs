/*
 * Turns player prop offers into a BetComponent of expandable rows: each offer shows one main-line
 * row, and its alternate lines sit behind an inline view-more control. BuildBetComponent walks
 * every offer list and calls BuildGroupingList for each offer. That call splits the offer's rows
 * into an initially shown list, a collapsed list of alternates and a full list. BuildBetComponent
 * then attaches the view-more controls and subscribes each main-line row to messages named
 * "offer-" plus the offer's ProviderOfferId. From offerIndex 8 onward, main-line rows are parked
 * in CollapsedPlayersList and gathered under one list-level view-more control. The
 * HandleOfferUpdates overloads rebuild main-line buttons from those messages, Dispose removes the
 * subscriptions recorded in the two subscriber dictionaries, and state kept on the instance
 * between offers makes offer order matter.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using Sharpnado.MaterialFrame;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// One flow serves both layouts; the ColumnStyle passed to the constructor decides which row
    /// type every offer produces and which HandleOfferUpdates overload handles its messages.
    /// </summary>
    public class ExpandablePlayerPropBuilder : ViewMoreBetComponentBuilder, IBetComponentBuilder, System.IDisposable
    {
        /// <summary>
        /// Fixed at construction and read in each build, grouping and update step, so one instance
        /// always yields one row shape.
        /// </summary>
        private ColumnStyle _columnStyle;
        /// <summary>
        /// Event and offer of the most recently built offer. BuildGroupingList compares the next
        /// offer's event key with _previousEvent to decide on padding and an event header. The
        /// list-level view-more control takes its subcategory, event and key from these. Neither is
        /// reset when BuildBetComponent starts, so a second call on the same instance first
        /// compares against the last event of the previous call.
        /// </summary>
        private Event _previousEvent = null;
        private Offer _previousOffer = null;

        /// <summary>
        /// Keys of the dictionary BuildGroupingList returns; BuildBetComponent indexes it with
        /// these same constants, so all three keys are present on every return, including the early
        /// one for an offer without outcomes.
        /// </summary>
        private const string initialDisplayListKey = "initialDisplayList";
        private const string collapsedListKey = "collapsedList";
        private const string allSportListMembersListKey = "allSportListMembersList";

        /// <summary>
        /// Main-line rows, each preceded by padding, of offers at offerIndex 8 or higher in the
        /// current offer list. BuildGroupingList appends to it, and BuildBetComponent reads its
        /// last entry as the row that gets the inline view-more. The list is replaced with a fresh
        /// one once an offer list is finished.
        /// </summary>
        public List<IListMember> CollapsedPlayersList = new List<IListMember>();
        /// <summary>
        /// Main-line rows keyed by ProviderOfferId, filled as offers are built and walked by
        /// Dispose; each dictionary is created only when the first row of its style is recorded, so
        /// it stays null otherwise.
        /// </summary>
        public  Dictionary<string, OneButtonSplitRowWithLabelExpandableViewModel> SingleColumnSubscribers;
        public  Dictionary<string, TwoButtonSplitRowWithLabelExpandableViewModel> DoubleColumnSubscribers;
        /// <summary>
        /// Overwritten on each BuildBetComponent call; HandleOfferUpdates reads them later, so
        /// updates use the storage and navigation context of the latest build.
        /// </summary>
        private IAppStorage _appStorage;
        private IGamingNavigationContext _gamingNavigationContext;
        private readonly ITeamLogosRepository _teamLogosRepository;
        private bool _playerImagesEnabled;
        /// <summary>
        /// Recomputed for each offer list before its offers are built; it is passed as the
        /// player-page flag of main rows only in one column, and of every row in two columns.
        /// </summary>
        private bool _playerPagesEnabled;
        /// <summary>
        /// Tracking data of the latest build, set on every row and bet button, including buttons
        /// rebuilt by HandleOfferUpdates.
        /// </summary>
        private AdditionalBetslipTrackingData _trackingData;

        /// <summary>
        /// Resolves the team logos repository once from the app's dependency locator; the other
        /// collaborators arrive with each BuildBetComponent call.
        /// </summary>
        public ExpandablePlayerPropBuilder(ColumnStyle columnStyle)
        {
            _columnStyle = columnStyle;
            _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();
        }

        /// <summary>
        /// Builds the whole component in one pass over offerSubcategory.Offers. For each offer it
        /// adds the shown rows and, when there are alternates, an inline view-more. It also adds
        /// headers, padding and main-line rows, but not alternate rows, to ViewMoreAllListMembers.
        /// Finally it subscribes the offer's main-line row to live offer messages.
        /// </summary>
        public BetComponent BuildBetComponent(
            EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext,
            IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            _gamingNavigationContext = navigationContext;
            _appStorage = appStorage;
            HostPage = hostPage;
            BetComponent betComponent = new BetComponent();
            // With no offers or events the component stays empty apart from the
            // IsExpandablePlayerProp flag set at the end.
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                // Events keyed by EventKey so each offer can look up its event; an offer whose key
                // is absent makes the dictionary indexer below throw KeyNotFoundException.
                Dictionary<string, Event> eventDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                foreach (List<Offer> offerList in offerSubcategory.Offers)
                {
                    // Restarts for each offer list, so the limit of eight visible main lines
                    // applies to each list on its own; a list of 11 offers shows offers 0 to 7
                    // inline and parks offers 8 to 10 under one list-level view-more.
                    int offerIndex = 0;
                    _playerImagesEnabled = _teamLogosRepository.IsPlayerLogosEnabled(offerList);
                    _playerPagesEnabled = PlayerPageUtil.IsPlayerPagesEnabledForOffers(offerList);
                    foreach (Offer offer in offerList)
                    {
                        List<IListMember> allMembersForExpandableOffer = new List<IListMember>();
                        int outcomeIndex = 0;
                        Event offerEvent = eventDictionary[ComponentBuilderUtil.EventKey(offer)];
                        // outcomeIndex is always 0 here, so any event padding and header from
                        // BuildGroupingList land in the initial display list, and the collapsed
                        // list holds only alternate rows.
                        Dictionary<string, List<IListMember>> groupingListDictionary = BuildGroupingList(offer, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, offerEvent,
                            _gamingNavigationContext, _appStorage, outcomeIndex, offerIndex);
                        allMembersForExpandableOffer.AddRange(groupingListDictionary[collapsedListKey]);
                        List<IListMember> displayList = groupingListDictionary[initialDisplayListKey];

                        // Only offers with at least one alternate line get an inline view-more; a
                        // single-outcome offer shows its main line with nothing to expand.
                        if (allMembersForExpandableOffer.Count >= 1)
                        {
                            ViewMoreInlineViewModel viewMoreBetComponentVm = new ViewMoreInlineViewModel(offer.OfferSubcategoryId.GetValueOrDefault(), offerEvent.EventId, allMembersForExpandableOffer, offerIndex);
                            OneButtonSplitRowWithLabelExpandableViewModel oneButtonViewModel = null;
                            TwoButtonSplitRowWithLabelExpandableViewModel twoButtonViewModel = null;
                            if (_columnStyle == ColumnStyle.SingleColumn)
                            {
                                // At offerIndex 8 or above the main row went into
                                // CollapsedPlayersList rather than the display list, and it was
                                // appended last, so the last entry is this offer's main row. Below
                                // 8, the first one-button row in the display list is taken
                                // instead.
                                if (offerIndex >= 8 && CollapsedPlayersList.Count() > 0)
                                {
                                    oneButtonViewModel = CollapsedPlayersList.LastOrDefault() as OneButtonSplitRowWithLabelExpandableViewModel;
                                }
                                else
                                {
                                    oneButtonViewModel = displayList.Where(x => x is OneButtonSplitRowWithLabelExpandableViewModel).Select(vm => vm as OneButtonSplitRowWithLabelExpandableViewModel)
                                        .FirstOrDefault();
                                }

                                if (oneButtonViewModel != null)
                                {
                                    oneButtonViewModel.ViewMore = viewMoreBetComponentVm;
                                }
                            }
                            else if (_columnStyle == ColumnStyle.DoubleColumn)
                            {
                                // Same choice as the one-column branch, applied to two-button
                                // rows.
                                if (offerIndex >= 8 && CollapsedPlayersList.Count() > 0)
                                {
                                    twoButtonViewModel = CollapsedPlayersList.LastOrDefault() as TwoButtonSplitRowWithLabelExpandableViewModel;
                                }
                                else
                                {
                                    twoButtonViewModel = displayList.Where(x => x is TwoButtonSplitRowWithLabelExpandableViewModel).Select(vm => vm as TwoButtonSplitRowWithLabelExpandableViewModel)
                                    .FirstOrDefault();
                                }

                                if (twoButtonViewModel != null)
                                {
                                    twoButtonViewModel.ViewMore = viewMoreBetComponentVm;
                                }
                            }

                            // Each handler captures its own offer's view models, so a toggle acts
                            // on that offer only. An expanded state collapses the alternates back
                            // under the main row, and any other state expands them on the UI
                            // thread. If neither row type was found, the collapse branch does
                            // nothing.
                            viewMoreBetComponentVm.ParentComponent = betComponent;
                            viewMoreBetComponentVm.CollapseOrExpand += (o, a) =>
                            {
                                if (viewMoreBetComponentVm.IsViewMoreExpanded)
                                {
                                    if (oneButtonViewModel != null)
                                    {
                                        viewMoreBetComponentVm.ParentComponent.InlineViewMoreCollapse(viewMoreBetComponentVm, oneButtonViewModel);
                                    }
                                    else if (twoButtonViewModel != null)
                                    {
                                        viewMoreBetComponentVm.ParentComponent.InlineViewMoreCollapse(viewMoreBetComponentVm, twoButtonViewModel);
                                    }
                                }
                                else
                                {
                                    Device.BeginInvokeOnMainThread(() => { viewMoreBetComponentVm.ParentComponent.InlineViewMoreExpand(viewMoreBetComponentVm); });
                                }
                            };
                        }

                        // Shown rows join the component in offer order. The loop below fills the
                        // view-more list with headers, padding and main-line rows and leaves
                        // alternate rows out.
                        betComponent.AddRangeBc(displayList);
                        ObservableCollection<IListMember> allSportMembers = new ObservableCollection<IListMember>(groupingListDictionary[allSportListMembersListKey]);
                        foreach (IListMember listMember in allSportMembers)
                        {
                            if (listMember is OneButtonSplitRowWithLabelExpandableViewModel o)
                            {
                                if (o.IsMainLine)
                                {
                                    betComponent.ViewMoreAllListMembers.Add(listMember);
                                }
                            }
                            else if (listMember is TwoButtonSplitRowWithLabelExpandableViewModel t)
                            {
                                if (t.IsMainLine)
                                {
                                    betComponent.ViewMoreAllListMembers.Add(listMember);
                                }
                            }
                            else
                            {
                                betComponent.ViewMoreAllListMembers.Add(listMember);
                            }
                        }

                        if (_columnStyle == ColumnStyle.SingleColumn)
                        {
                            // The main-line row is used as the live-update subscriber.
                            // Single-column rows are built in outcome order, so it is picked by
                            // IsMainLine rather than by position.
                            OneButtonSplitRowWithLabelExpandableViewModel subscriber = allSportMembers.Where(member => member is OneButtonSplitRowWithLabelExpandableViewModel)
                                .Select(member => member as OneButtonSplitRowWithLabelExpandableViewModel).FirstOrDefault(member => member.IsMainLine);
                            // An offer without a one-button main row records and subscribes
                            // nothing.
                            if (subscriber != null)
                            {
                                if (SingleColumnSubscribers == null)
                                {
                                    SingleColumnSubscribers = new Dictionary<string, OneButtonSplitRowWithLabelExpandableViewModel>();
                                }

                                // Recorded so that Dispose can unsubscribe the same row under the
                                // same message name; the handler captures this offer's event, so
                                // rebuilt buttons keep the event the row was built under.
                                SingleColumnSubscribers[offer.ProviderOfferId] = subscriber;
                                SafeMessagingCenter.Subscribe<object, Offer>(subscriber, "offer-" + offer.ProviderOfferId,
                                    (o, updatedOffer) => { HandleOfferUpdates(updatedOffer, subscriber, offerEvent); });
                            }
                        }

                        else if (_columnStyle == ColumnStyle.DoubleColumn)
                        {
                            // The pair sort in BuildGroupingList puts the main pair first, so the
                            // first two-button row is the main line.
                            TwoButtonSplitRowWithLabelExpandableViewModel subscriber = allSportMembers.Where(member => member is TwoButtonSplitRowWithLabelExpandableViewModel)
                                .Select(member => member as TwoButtonSplitRowWithLabelExpandableViewModel).FirstOrDefault();
                            if (DoubleColumnSubscribers == null)
                            {
                                DoubleColumnSubscribers = new Dictionary<string, TwoButtonSplitRowWithLabelExpandableViewModel>();
                            }

                            DoubleColumnSubscribers[offer.ProviderOfferId] = subscriber;
                            SafeMessagingCenter.Subscribe<object, Offer>(subscriber, "offer-" + offer.ProviderOfferId,
                                (o, updatedOffer) => { HandleOfferUpdates(updatedOffer, subscriber, offerEvent); });
                        }

                        // Read by the next BuildGroupingList call to detect an event change, and
                        // by the list-level view-more built after the loop.
                        _previousEvent = offerEvent;
                        offerIndex++;
                        _previousOffer = offer;
                    }

                    // Runs after each offer list. If any offer in it reached offerIndex 8, the
                    // parked main rows are wrapped in one view-more control, keyed as
                    // ProviderId-ProviderOfferId of the list's last offer.
                    if (CollapsedPlayersList.Count() > 0)
                    {
                        ViewMoreBetComponentViewModel viewMorePlayersBetComponentVm =
                            new ViewMoreBetComponentViewModel(_previousOffer.OfferSubcategoryId.GetValueOrDefault(), _previousEvent.EventId, CollapsedPlayersList,
                                $"{_previousOffer.ProviderId}-{_previousOffer.ProviderOfferId}");
                        // Unlike the inline handler, an expanded state here calls ViewMoreExpand
                        // on the UI thread, and any other state calls ViewMoreCollaspse.
                        viewMorePlayersBetComponentVm.CollapseOrExpand += (o, a) =>
                        {
                            if (viewMorePlayersBetComponentVm.IsViewMoreExpanded)
                            {
                                Device.BeginInvokeOnMainThread(() => { betComponent.ViewMoreExpand(viewMorePlayersBetComponentVm); });
                            }
                            else
                            {
                                betComponent.ViewMoreCollaspse(viewMorePlayersBetComponentVm);
                            }
                        };
                        betComponent.Add(viewMorePlayersBetComponentVm);
                        // A fresh list lets the next offer list park its own rows without touching
                        // the list already handed to the view model.
                        CollapsedPlayersList = new List<IListMember>();
                    }
                }
            }

            // Trailing padding is added only when the component holds more than one member, so an
            // empty or single-member component gets none.
            if (betComponent.Count > 1)
            {
                betComponent.Add(new EndOfListPaddingViewModel(null, true));
            }

            betComponent.IsExpandablePlayerProp = true;
            return betComponent;
        }

        /// <summary>
        /// Builds the lists of IListMembers to display in this expandable player prop offer.
        /// The main line is displayed to the user; the alternate lines are not displayed and only go into the ViewMore component.
        /// </summary>
        /// <param name="offer">Current offer</param>
        /// <param name="eventGroupIdAndName">GroupingId and Name of the event group this row is in</param>
        /// <param name="subcategoryId">Subcategory of this prop type</param>
        /// <param name="subcategoryName">Subcategory Name of this prop type</param>
        /// <param name="offerEvent">Event this offer is part of</param>
        /// <param name="navigationContext">Navigation Context</param>
        /// <param name="appStorage">App Storage</param>
        /// <param name="outcomeIndex">Running index of the outcomes</param>
        /// <param name="offerIndex">Current index of this offer row</param>
        /// <returns>Dictionary with three lists: the initially shown members, the ones that should be in the ViewMore component, and all members.
        /// The String key is either "initialDisplayList", "collapsedList", or "allSportListMembersList"</returns>
        private Dictionary<string, List<IListMember>> BuildGroupingList(Offer offer, System.Tuple<string, string> eventGroupIdAndName, int subcategoryId, string subcategoryName,
            Event offerEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage, int outcomeIndex, int offerIndex)
        {
            // Headers and padding are created separately for each list that takes them. Each
            // outcome row is one object shared by allSportListMembersList and exactly one of the
            // display list, CollapsedPlayersList or the collapsed list.
            List<IListMember> initialDisplaySingleColumnList = new List<IListMember>();
            List<IListMember> collapesdSingleColumnList = new List<IListMember>();
            List<IListMember> allSportListMembersList = new List<IListMember>();
            // An offer with no outcomes gets three empty lists and no header or padding, though
            // BuildBetComponent still records its event as the previous one.
            if (offer.Outcomes.Count == 0)
            {
                return new Dictionary<string, List<IListMember>>()
                {
                    {initialDisplayListKey, initialDisplaySingleColumnList},
                    {collapsedListKey, collapesdSingleColumnList},
                    {allSportListMembersListKey, allSportListMembersList}
                };
            }

            List<string> path = new List<string>();
            // Padding goes in only when an earlier event exists and differs, so the first event
            // gets a header with nothing above it; offers for events A, A, B give header A, then
            // padding and header B.
            bool differentPriorEvent = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);
            if (_previousEvent != null && differentPriorEvent)
            {
                allSportListMembersList.Add(new EndOfListPaddingViewModel(offerEvent.Name, true))
                ;

                if (outcomeIndex == 0)
                {
                    initialDisplaySingleColumnList.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));
                }
                else
                {
                    collapesdSingleColumnList.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));
                }
            }

            // A following offer for the same event adds no header, so consecutive offers of one
            // event share one header; the last argument is true only when offerIndex is 0.
            if (_previousEvent == null || (offerEvent != null && _previousEvent != null && EventUtil.EventKey(offerEvent) != EventUtil.EventKey(_previousEvent)))
            {
                allSportListMembersList.Add(SportListMemberFactory.CreateBetComponentViewModel(path, eventGroupIdAndName, subcategoryId, subcategoryName,
                    App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Draft, false), null, (offerIndex == 0)));

                if (outcomeIndex == 0)
                {
                    initialDisplaySingleColumnList.Add(SportListMemberFactory.CreateBetComponentViewModel(path, eventGroupIdAndName, subcategoryId, subcategoryName,
                        App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Draft, false), null, (offerIndex == 0)));
                }
                else
                {
                    collapesdSingleColumnList.Add(SportListMemberFactory.CreateBetComponentViewModel(path, eventGroupIdAndName, subcategoryId, subcategoryName,
                        App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Draft, false), null, (offerIndex == 0)));
                }
            }

            // American odds unless the user has stored another format; the setting is read on
            // every call, so a change shows up in the next build or update.
            OddsType oddsFormat = OddsType.AmericanOdds;
            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsFormat = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            if (_columnStyle == ColumnStyle.SingleColumn)
            {
                List<Outcome> outcomeList = offer.Outcomes;
                if (outcomeList.Count > 0)
                {
                    // Changes the feed's outcome object so that at least one outcome is main;
                    // HandleOfferUpdates applies the same rule, so updates pick the main line the
                    // same way the build did.
                    bool anyOutcomesMain = outcomeList.Any(outcome => outcome.IsMain);
                    if (!anyOutcomesMain)
                    {
                        outcomeList[0].IsMain = true;
                    }
                }

                // Counted on outcomes, so a main row is expandable whenever the offer has any
                // other outcome.
                bool outcomeCountGreaterThanOne = outcomeList.Count() > 1;
                OneButtonSplitRowWithLabelExpandableViewModel mainLine = null;
                List<OneButtonSplitRowWithLabelExpandableViewModel> alternateLines = new List<OneButtonSplitRowWithLabelExpandableViewModel>();
                // Outcomes A (main), B and C at offerIndex 2 give display [padding, A], collapsed
                // [B, C] and full [A, B, C] after any header; A is expandable and gets B and C as
                // AlternateLines.
                foreach (Outcome outcome in outcomeList)
                {
                    // Only a main outcome gets the event group id and the player-page flag;
                    // alternate rows get a label here, but it is blanked below.
                    OneButtonSplitRowWithLabelExpandableViewModel rowVm = new OneButtonSplitRowWithLabelExpandableViewModel(
                        new BetButtonViewModel(offerEvent, offer, outcome,
                            new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId), oddsFormat, HostPage,
                            navigationContext, outcomeIndex, _trackingData, OutcomeModel.LabelType.PriceAndDifferential, showDifferential: false),
                        outcome.Participant ?? offer.Label,
                        offerEvent?.Name,
                        offer.PlayerId,
                        outcome.IsMain ? offer.EventGroupId : null,
                        outcome.IsMain && _playerPagesEnabled);
                    rowVm.TrackingData = _trackingData;
                    allSportListMembersList.Add(rowVm);
                    if (outcome.IsMain)
                    {
                        rowVm.IsExpandable = outcomeCountGreaterThanOne;
                        rowVm.IsMainLine = true;
                        mainLine = rowVm;
                        // Offers 0 to 7 show their main row inline after padding; later offers
                        // park the padding and the row in CollapsedPlayersList for the list-level
                        // view-more.
                        if (offerIndex < 8)
                        {
                            initialDisplaySingleColumnList.Add(new EndOfExpandableOfferPaddingViewModel(offerEvent?.Name));
                            initialDisplaySingleColumnList.Add(rowVm);
                        }
                        else
                        {
                            CollapsedPlayersList.Add(new EndOfExpandableOfferPaddingViewModel(offerEvent?.Name));
                            CollapsedPlayersList.Add(rowVm);
                        }

                    }
                    else
                    {
                        // Alternates are never expandable themselves; they go to the collapsed
                        // list that feeds this offer's inline view-more and become the main row's
                        // AlternateLines.
                        rowVm.Label = "";
                        rowVm.IsExpandable = false;
                        alternateLines.Add(rowVm);
                        collapesdSingleColumnList.Add(rowVm);
                    }

                    // Counts outcomes within this offer only, since BuildBetComponent passes 0 for
                    // every offer; each button is given its position.
                    outcomeIndex++;
                }
                // When several outcomes are flagged main, each becomes a shown row and mainLine
                // ends as the last of them; with no alternates, AlternateLines is left unset.
                if (mainLine != null && alternateLines.Count() > 0)
                {
                    mainLine.AlternateLines = alternateLines;
                }
            }
            else if (_columnStyle == ColumnStyle.DoubleColumn)
            {
                List<List<Outcome>> pairedOutcomeList = new List<List<Outcome>>();
                // As in one column, a main line is forced when the feed flags none.
                if (!offer.Outcomes.Any(x => x.IsMain))
                {
                    offer.Outcomes[0].IsMain = true;
                }
                // Gathers the outcomes that share this outcome's Line into one group, ordering
                // labels containing "over" first because false sorts before true.
                foreach (Outcome outcome in offer.Outcomes)
                {
                    // Paired List of two outcomes that have the same Line value
                    List<Outcome> commonOutcomePair = offer.Outcomes.Select(x => x).Where(x => x.Line == outcome.Line).OrderBy(x => !IsOutcomeAnOver(x.Label)).ToList();
                    // Compares against each stored group's first Line, so every Line yields one
                    // group however many outcomes share it.
                    if (!pairedOutcomeList.Select(x => x[0].Line).ToList().Contains(commonOutcomePair[0].Line))
                    {
                        pairedOutcomeList.Add(commonOutcomePair);
                    }
                }
              
                // move the mainline to the front of the list
                List<List<Outcome>> sortedOutcomeList = pairedOutcomeList.OrderBy(outcomePair => !outcomePair.Any(x => x.IsMain)).ThenBy(outcomePair => outcomePair[0].Line).ToList();

                // Counts pairs, not outcomes. Over/Under 1.5 (main), Over/Under 2.5 and a lone
                // Over 0.5 give pairs ordered 1.5, 0.5, 2.5, so the 1.5 row is expandable with two
                // alternates. An offer whose outcomes all share one Line gets a main row that is
                // not expandable.
                bool outcomeCountGreaterThanOne = sortedOutcomeList.Count() > 1;
                TwoButtonSplitRowWithLabelExpandableViewModel mainLine = null;
                List<TwoButtonSplitRowWithLabelExpandableViewModel> alternateLines = new List<TwoButtonSplitRowWithLabelExpandableViewModel>();
                foreach (List<Outcome> pairedOutcome in sortedOutcomeList)
                {
                    // Both sides start as empty outcomes, so a missing side still gets a button
                    // model. With two outcomes, the first, an over if either is, goes left. A lone
                    // outcome fills only its own side, and a group of more than two, or a lone
                    // outcome labelled neither over nor under, leaves both sides empty.
                    Outcome overOutcome = new Outcome();
                    Outcome underOutcome = new Outcome();
                    if (pairedOutcome.Count() == 2)
                    {
                        overOutcome = pairedOutcome[0];
                        underOutcome = pairedOutcome[1];
                    }
                    else if (pairedOutcome.Count() == 1)
                    {
                        if (IsOutcomeAnOver(pairedOutcome[0].Label))
                        {
                            overOutcome = pairedOutcome[0];
                        }
                        else if (IsOutcomeAnUnder(pairedOutcome[0].Label))
                        {
                            underOutcome = pairedOutcome[0];
                        }
                    }

                    // Both buttons share one outcomeIndex, and the label prefers the over side's
                    // participant; unlike one column, every row gets the event group id and the
                    // player-page flag.
                    TwoButtonSplitRowWithLabelExpandableViewModel rowVm = new TwoButtonSplitRowWithLabelExpandableViewModel(
                        new BetButtonViewModel(offerEvent, offer, overOutcome,
                            new OutcomeModel(overOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId), oddsFormat, HostPage,
                            navigationContext, outcomeIndex, _trackingData, OutcomeModel.LabelType.PriceAndDifferential, showDifferential: false),
                        new BetButtonViewModel(offerEvent, offer, underOutcome,
                            new OutcomeModel(underOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId), oddsFormat, HostPage,
                            navigationContext, outcomeIndex, _trackingData, OutcomeModel.LabelType.PriceAndDifferential, showDifferential: false),
                        overOutcome.Participant ?? underOutcome.Participant ?? offer.Label,
                        offerEvent?.Name,
                        offer.PlayerId,
                        offer.EventGroupId,
                        _playerPagesEnabled
                        );
                    rowVm.TrackingData = _trackingData;
                    allSportListMembersList.Add(rowVm);

                    // A pair counts as main if either of its outcomes is flagged, since the forced
                    // flag can fall on an under.
                    if (pairedOutcome.Any(x => x.IsMain))
                    {
                        rowVm.IsExpandable = outcomeCountGreaterThanOne;
                        rowVm.IsMainLine = true;
                        mainLine = rowVm;
                        if (offerIndex < 8)
                        {
                            initialDisplaySingleColumnList.Add(new EndOfExpandableOfferPaddingViewModel(offerEvent?.Name));
                            initialDisplaySingleColumnList.Add(rowVm);
                        }
                        else
                        {
                            CollapsedPlayersList.Add(new EndOfExpandableOfferPaddingViewModel(offerEvent?.Name));
                            CollapsedPlayersList.Add(rowVm);
                        }
                    }
                    else
                    {
                        // Alternate pairs follow the one-column rule: blank label, not expandable,
                        // placed under this offer's inline view-more.
                        rowVm.Label = "";
                        rowVm.IsExpandable = false;
                        alternateLines.Add(rowVm);
                        collapesdSingleColumnList.Add(rowVm);
                    }

                    // Here the index advances once per pair rather than once per outcome.
                    outcomeIndex++;
                }
                if (mainLine != null && alternateLines.Any())
                {
                    mainLine.AlternateLines = alternateLines;
                }
            }

            return new Dictionary<string, List<IListMember>>()
            {
                {initialDisplayListKey, initialDisplaySingleColumnList},
                {collapsedListKey, collapesdSingleColumnList},
                {allSportListMembersListKey, allSportListMembersList}
            };
        }

        /// <summary>
        /// Set at the start of each build and passed to every bet button, including buttons rebuilt
        /// on updates.
        /// </summary>
        public BetButtonHostPage HostPage { get; set; }

        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId, IGamingNavigationContext navigationContext,
            BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
        }
        /// <summary>
        /// Runs for each offer message sent to a one-button main row. It stores the new offer on
        /// the row. The main-line button is rebuilt only when no main outcome matches the label and
        /// line of the row's first column, that is, when the main line has moved.
        /// </summary>
        private void HandleOfferUpdates(Offer updatedOffer, OneButtonSplitRowWithLabelExpandableViewModel viewModel, Event offerEvent)
        {
            // Stays true until a main outcome matches the shown one. A row showing Over at 1.5
            // that receives an update flagging Over 1.5 as main returns early; if the update flags
            // Over 2.5 instead, the button is rebuilt.
            bool shouldSkipUpdate = true;
            List<Outcome> outcomeList = updatedOffer.Outcomes;
            // Same forcing as BuildGroupingList, so an update without a main flag treats its first
            // outcome as main, as the build did.
            if (outcomeList.Count > 0)
            {
                bool anyOutcomesMain = outcomeList.Any(outcome => outcome.IsMain);
                if (!anyOutcomesMain)
                {
                    outcomeList[0].IsMain = true;
                }
            }
            foreach (Outcome outcome in outcomeList)
            {
                if (viewModel.FirstColumn.OutcomeLabel == outcome.Label && viewModel.FirstColumn.Line == outcome.Line && outcome.IsMain)
                {
                    shouldSkipUpdate = false;
                }
            }

            // Stored before the early return, so the row holds the latest offer even when its main
            // button is kept.
            viewModel.UpdatedOffer = updatedOffer;
            if (!shouldSkipUpdate)
            {
                return;
            }

            OddsType oddsFormat = OddsType.AmericanOdds;
            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsFormat = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            OutcomeModel.LabelType labelType = OutcomeModel.LabelType.PriceAndDifferential;

            // If we update the main line
            foreach (Outcome outcome in outcomeList)
            {
                if (outcome.IsMain)
                {
                    // The button gets the event the row was built under. If several outcomes
                    // are flagged main, each pass overwrites the previous button, so the last
                    // one wins.
                    BetButtonViewModel mainLineVm = new BetButtonViewModel(offerEvent, updatedOffer, outcome,
                        new OutcomeModel(outcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, updatedOffer.ProviderId), oddsFormat, HostPage,
                        _gamingNavigationContext, viewModel.FirstColumn.OfferIndex, _trackingData, labelType, showDifferential: false);

                    viewModel.HasMainLineUpdated = true;
                    viewModel.UpdatedMainLineButton = mainLineVm;
                }
            }

            // While the row's inline view-more is expanded, the new button is only staged on the
            // row and UpdateMainLine is not called here.
            if (viewModel.ViewMore == null || !viewModel.ViewMore.IsViewMoreExpanded)
            {
                viewModel.UpdateMainLine();
            }
        }

        /// <summary>
        /// Same flow as the one-button overload. The match is checked against the left column, and
        /// both buttons are rebuilt from the main over and main under outcomes.
        /// </summary>
        private void HandleOfferUpdates(Offer updatedOffer, TwoButtonSplitRowWithLabelExpandableViewModel viewModel, Event offerEvent)
        {
            bool shouldSkipUpdate = true;
            List<Outcome> outcomeList = updatedOffer.Outcomes;
            if (outcomeList.Count > 0)
            {
                bool anyOutcomesMain = outcomeList.Any(outcome => outcome.IsMain);
                if (!anyOutcomesMain)
                {
                    outcomeList[0].IsMain = true;
                }
            }
            foreach (Outcome outcome in updatedOffer.Outcomes)
            {
                if (viewModel.FirstColumn.OutcomeLabel == outcome.Label && viewModel.FirstColumn.Line == outcome.Line && outcome.IsMain)
                {
                    shouldSkipUpdate = false;
                }
            }

            viewModel.UpdatedOffer = updatedOffer;
            if (!shouldSkipUpdate)
            {
                return;
            }

            OddsType oddsFormat = OddsType.AmericanOdds;
            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsFormat = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            OutcomeModel.LabelType labelType = OutcomeModel.LabelType.PriceAndDifferential;

            // A side with no main outcome of its kind keeps an empty outcome; a later main outcome
            // of the same kind replaces an earlier one.
            Outcome overOutcome = new Outcome();
            Outcome underOutcome = new Outcome();
            foreach (Outcome outcome in outcomeList)
            {
                if (outcome.IsMain && IsOutcomeAnOver(outcome.Label))
                {
                    overOutcome = outcome;
                }
                else if (outcome.IsMain && IsOutcomeAnUnder(outcome.Label))
                {
                    underOutcome = outcome;
                }
            }

            // The new left and right buttons both take the OfferIndex of the row's current left
            // button.
            BetButtonViewModel updatedMainLineBetButtonVmLeft =
                new BetButtonViewModel(offerEvent, updatedOffer, overOutcome, new OutcomeModel(overOutcome, updatedOffer.IsSuspended, updatedOffer.IsOpen,
                        updatedOffer.ProviderId), oddsFormat, HostPage, _gamingNavigationContext, viewModel.FirstColumn.OfferIndex, _trackingData, labelType, showDifferential: false);

            BetButtonViewModel updatedMainLineBetButtonVmRight =
                new BetButtonViewModel(offerEvent, updatedOffer, underOutcome, new OutcomeModel(underOutcome, updatedOffer.IsSuspended, updatedOffer.IsOpen,
                        updatedOffer.ProviderId), oddsFormat, HostPage, _gamingNavigationContext, viewModel.FirstColumn.OfferIndex, _trackingData, labelType, showDifferential: false);

            viewModel.HasMainLineUpdated = true;
            viewModel.UpdatedMainLineLeftButton = updatedMainLineBetButtonVmLeft;
            viewModel.UpdatedMainLineRightButton = updatedMainLineBetButtonVmRight;

            if (viewModel.ViewMore == null || !viewModel.ViewMore.IsViewMoreExpanded)
            {
                viewModel.UpdateMainLine();
            }
        }

        /// <summary>
        /// Substring test on the lowercased label, so any label containing "over" counts and null
        /// gives false; ToLower without arguments uses the current culture.
        /// </summary>
        public static bool IsOutcomeAnOver(string outcomeLabel)
        {
            return outcomeLabel?.ToLower().Contains("over") ?? false;
        }

        /// <summary>
        /// Same test as IsOutcomeAnOver, looking for "under".
        /// </summary>
        public static bool IsOutcomeAnUnder(string outcomeLabel)
        {
            return outcomeLabel?.ToLower().Contains("under") ?? false;
        }

        /// <summary>
        /// SingleColumn makes one one-button row per outcome; DoubleColumn makes one over/under row
        /// per distinct Line.
        /// </summary>
        public enum ColumnStyle { SingleColumn, DoubleColumn }

        /// <summary>
        /// Unsubscribes every recorded row under the same "offer-" plus ProviderOfferId name used
        /// when subscribing; the dictionaries keep their entries afterwards.
        /// </summary>
        public void Dispose()
        {
            if (SingleColumnSubscribers != null)
            {
                foreach (KeyValuePair<string, OneButtonSplitRowWithLabelExpandableViewModel> entry in SingleColumnSubscribers)
                {
                    SafeMessagingCenter.Unsubscribe<object, Offer>(entry.Value, "offer-" + entry.Key);
                }
            }

            if (DoubleColumnSubscribers != null)
            {
                foreach (KeyValuePair<string, TwoButtonSplitRowWithLabelExpandableViewModel> entry in DoubleColumnSubscribers)
                {
                    SafeMessagingCenter.Unsubscribe<object, Offer>(entry.Value, "offer-" + entry.Key);
                }
            }
        }
    }
}
