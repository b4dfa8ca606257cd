/*
 * Groups a flat list of offers into per-event sets of win, top-five and top-ten markets, and
 * renders each event as a header, a column-label row and one split row of bet buttons per win
 * outcome. BuildBetComponent walks the offer list and calls BuildGroupingList once per event. It
 * appends the three lists that call returns to the component: rows shown at first, rows held
 * behind a view-more control, and the full list for the all-sports page. BuildGroupingList writes
 * the inherited _totalOutcomeRowCount, which BuildBetComponent reads right after each call to
 * decide whether to add a view-more control. UpdateComponent does nothing.
 */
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
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// Uses the inherited list keys, row counters, collapse threshold and ShouldAddToGroupingList,
    /// none of which are declared in this class.
    /// </summary>
    public class BetComponent18Builder : ViewMoreBetComponentBuilder, IBetComponentBuilder
    {
        /// <summary>
        /// Overwritten on every BuildBetComponent call and handed to every bet button built during
        /// that call.
        /// </summary>
        private AdditionalBetslipTrackingData _trackingData;

        #region Properties
        /// <summary>
        /// Set from the hostPage argument on each build and passed to every BetButtonViewModel
        /// created here.
        /// </summary>
        public BetButtonHostPage HostPage { get; set; }

        #endregion

        #region IBetComponentBuilder

        /// <summary>
        /// Offers must be ordered so that each event's win offer is followed by its top-five offer
        /// and then its top-ten offer. Grouping relies only on adjacency and matching EventId.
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

            // Created before the check, so the caller gets an empty component rather than null
            // when there are no offers or events.
            var componentBuilt = new BetComponent(null);

            // if Offer doesn't exist early exit
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                var eventDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                // Flattens the nested offer groups into one list so offers can be read in
                // consecutive triples.
                var offerList = offerSubcategory.Offers.SelectMany(offers => offers).ToList();

                // Counts the events built so far and is passed on as offerIndex; only the first
                // event sends true as the header flag.
                var sportCounter = 0;
                for (int i = 0; i < offerList.Count; i += 3)
                {
                    var winOffer = offerList.ElementAtOrDefault(i);
                    var topFiveOffer = offerList.ElementAtOrDefault(i + 1);
                    var topTenOffer = offerList.ElementAtOrDefault(i + 2);
                    // When a neighbour belongs to another event, i is stepped back so the next
                    // pass starts at that neighbour, and placeholder offers fill the missing
                    // columns. Example with [A-win, A-top5, A-top10, B-win, C-win, C-top5]: at i=0
                    // all of A is taken. At i=3, C-win follows B-win, so i becomes 1 and then 4.
                    // At i=4, C-win and C-top5 are taken, there is no element 6, so i becomes 3
                    // and then 6, ending the loop.
                    if (winOffer?.EventId != topFiveOffer?.EventId)
                    {
                        // Missing topFiveOffer and topTenOffer
                        i -= 2;
                        // A column is drawn for an offer only when its Outcomes is non-null, which
                        // BuildGroupingList checks for each column.
                        topFiveOffer = new Offer();
                        topTenOffer = new Offer();
                    }
                    else if (winOffer?.EventId != topTenOffer?.EventId)
                    {
                        // Missing topTenOffer
                        i -= 1;
                        topTenOffer = new Offer();
                    }

                    // The event is found through the key derived from the win offer, so the
                    // top-five and top-ten offers never choose the event.
                    var offerEvent = eventDictionary[ComponentBuilderUtil.EventKey(winOffer)];

                    // Must run before _totalOutcomeRowCount is read below, because it sets that
                    // count for this event.
                    Dictionary<string, List<IListMember>> builtLists = BuildGroupingList(
                        winOffer,
                        topFiveOffer,
                        topTenOffer,
                        null, // or pass in Tuple<string, string> of (Grouping id, Grouping name) if EventGroup widget prefers not to show Event names
                        offerSubcategory.SubcategoryId,
                        offerSubcategory.Name,
                        offerEvent,
                        navigationContext,
                        appStorage,
                        xamarinTracker,
                        sportCounter,
                        viewMoreEnabled
                    );

                    // Holds the event header, the column-label row and the rows chosen for initial
                    // display.
                    var list = builtLists[initialDisplayListKey];

                    // The row count includes every win outcome, even rows later dropped as
                    // invisible.
                    if (viewMoreEnabled && _totalOutcomeRowCount >= OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD)
                    {
                        // Gets the collapsed rows so it can insert or remove them when toggled.
                        var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel(
                                                                winOffer.OfferSubcategoryId.Value,
                                                                offerEvent.EventId,
                                                                builtLists[collapsedListKey],
                                                                null);

                        list.Add(viewMoreBetComponentVM);
                        // The handler captures this event's view-model, so each control expands or
                        // collapses only its own rows within the shared component.
                        viewMoreBetComponentVM.CollapseOrExpand += (object o, EventArgs a) =>
                        {
                            if (viewMoreBetComponentVM.IsViewMoreExpanded)
                            {
                                componentBuilt.ViewMoreExpand(viewMoreBetComponentVM);
                            }
                            else
                            {
                                componentBuilt.ViewMoreCollaspse(viewMoreBetComponentVM);
                            }
                        };
                    }

                    componentBuilt.AddRangeBc(list, false);

                    // adding members for ALL ON SPORT PAGE
                    foreach (var member in new ObservableCollection<IListMember>(builtLists[allSportListMembersListKey]))
                    {
                        // Every visible row of the event, including those behind view-more, is
                        // added here for the all-sports page.
                        componentBuilt.ViewMoreAllListMembers.Add(member);
                    }

                    // Closes each event's block with a padding item labelled with the event name.
                    componentBuilt.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));
                    sportCounter++;
                }
            }

            return componentBuilt;
        }

        /// <summary>
        /// Returns at once, so a component built here is not changed on updates.
        /// </summary>
        public void UpdateComponent(
            Offer offer,
            Event anEvent,
            string offerName,
            int componentId,
            int subcategoryId,
            IGamingNavigationContext navigationContext,
            BetComponent existingComponent,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker)
        {
            // Nothing to do
            return;
        }

        #endregion

        #region BetComponentDFE
        /// <summary>
        /// Returns three lists under the inherited keys and sets _totalOutcomeRowCount as a side
        /// effect. The only caller shown passes null for eventGroupIdAndName.
        /// </summary>
        private Dictionary<string, List<IListMember>> BuildGroupingList(
            Offer winOffer,
            Offer topFiveOffer,
            Offer topTenOffer,
            Tuple<string, string> eventGroupIdAndName,
            int subcategoryId,
            string subcategoryName,
            Event offerEvent,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker,
            int offerIndex,
            bool viewMoreEnabled
        )
        {
            var eventGroupingList = new List<IListMember>();
            var unmodifiedGroupingList = new List<IListMember>();

            var sportsList = new List<IListMember>();

            // props holds two entries here, so componentWidth resolves to 113.
            var props = new List<string>();
            props.Add(offerEvent.Name);
            props.Add(DateFormattingUtil.FormatDate(offerEvent));
            var componentWidth = props.Count == 4 ? 74 : 113;

            // Add this for all sports pages
            eventGroupingList.Add(SportListMemberFactory.CreateBetComponentViewModel(props, eventGroupIdAndName, subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.WithDate, false), null, (offerIndex == 0), componentWidth));
            sportsList.Add(SportListMemberFactory.CreateBetComponentViewModel(props, eventGroupIdAndName, subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.WithDate, false), null, (offerIndex == 0), componentWidth));

            var outcomes = winOffer?.Outcomes;
            if (outcomes == null)
            {
                // Reset so the caller does not add a view-more control based on the previous
                // event's count.
                _totalOutcomeRowCount = 0;
                return new Dictionary<string, List<IListMember>>()
                {
                    { initialDisplayListKey, eventGroupingList },
                    { collapsedListKey, unmodifiedGroupingList },
                    { allSportListMembersListKey, sportsList }
                };
            }

            var outcomes5 = topFiveOffer?.Outcomes;
            var outcomes10 = topTenOffer?.Outcomes;

            var playerLogosEnabled = _teamLogosRepository.IsPlayerLogosEnabled(winOffer);
            var playerPagesEnabled = PlayerPageUtil.IsPlayerPagesEnabledForOfferOutcomes(winOffer);

            var headerColumnWidth = 0;
            // Without player logos, two columns use width 113 and three use 74; with logos, every
            // layout uses 59.
            if (topTenOffer?.Outcomes == null)
            {
                headerColumnWidth = playerLogosEnabled ? 59 : 113;
            }
            else
            {
                headerColumnWidth = playerLogosEnabled ? 59 : 74;
            }

            eventGroupingList.Add(createSportListMember(winOffer, topFiveOffer, topTenOffer, headerColumnWidth));
            sportsList.Add(createSportListMember(winOffer, topFiveOffer, topTenOffer, headerColumnWidth));

            // Falls back to American odds when no odds type is saved.
            OddsType oddsType = OddsType.AmericanOdds;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            _totalOutcomeRowCount = outcomes.Count;
            // Rows follow the win offer's outcomes. Top-five and top-ten outcomes are matched by
            // position i, not by participant. A shorter list gives a null outcome, which the model
            // replaces with an empty Outcome.
            for (int i = 0; i < outcomes.Count; i++)
            {
                var winOutcome = outcomes?.ElementAtOrDefault(i);
                // An outcome with a Label gets the HardCodedYes label type, otherwise the Outcome
                // type. The win column's accessibility text uses the participant, while the other
                // columns use the outcome label.
                var winVm = new BetButtonViewModel(
                    offerEvent,
                    winOffer,
                    winOutcome,
                    new OutcomeModel(
                        winOutcome ?? new Outcome(),
                        winOffer?.IsSuspended ?? false,
                        winOffer?.IsOpen ?? true,
                        winOffer?.ProviderId ?? 0,
                        false),
                    oddsType,
                    HostPage,
                    navigationContext,
                    offerIndex,
                    _trackingData,
                    winOutcome?.Label != null ? OutcomeModel.LabelType.HardCodedYes : OutcomeModel.LabelType.Outcome
                ) {
                    ColumnAndRowA11yText = winOffer?.Label + ", " + winOutcome?.Participant
                };

                // The win button is always present, so vmList holds one to three buttons.
                var vmList = new List<BetButtonViewModel> { winVm };

                if (topFiveOffer?.Outcomes != null)
                {
                    var top5Outcome = outcomes5?.ElementAtOrDefault(i);
                    var vm = new BetButtonViewModel(
                        offerEvent,
                        topFiveOffer,
                        top5Outcome,
                        new OutcomeModel(
                            top5Outcome ?? new Outcome(),
                            topFiveOffer?.IsSuspended ?? false,
                            topFiveOffer?.IsOpen ?? true,
                            topFiveOffer?.ProviderId ?? 0,
                            false),
                        oddsType,
                        HostPage,
                        navigationContext,
                        offerIndex,
                        _trackingData,
                        top5Outcome?.Label != null ? OutcomeModel.LabelType.HardCodedYes : OutcomeModel.LabelType.Outcome
                    ) {
                        ColumnAndRowA11yText = topFiveOffer?.Label + ", " + top5Outcome?.Label
                    };

                    vmList.Add(vm);
                }

                if (topTenOffer?.Outcomes != null)
                {
                    var top10Outcome = outcomes10?.ElementAtOrDefault(i);
                    var vm = new BetButtonViewModel(
                        offerEvent,
                        topTenOffer,
                        top10Outcome,
                        new OutcomeModel(
                            top10Outcome ?? new Outcome(),
                            topTenOffer?.IsSuspended ?? false,
                            topTenOffer?.IsOpen ?? true,
                            topTenOffer?.ProviderId ?? 0,
                            false),
                        oddsType,
                        HostPage,
                        navigationContext,
                        offerIndex,
                        _trackingData,
                        top10Outcome?.Label != null ? OutcomeModel.LabelType.HardCodedYes : OutcomeModel.LabelType.Outcome
                    ) {
                        ColumnAndRowA11yText = topTenOffer?.Label + ", " + top10Outcome?.Label
                    };
                    vmList.Add(vm);
                }
                IListMember split = null;
                var invisibleRow = false;

                // The row type follows the column count. The one-button row takes no player id,
                // event group or player-page flag.
                if (vmList.Count == 3)
                {
                    split = new ThreeButtonSplitRowWithLabelViewModel(vmList[0], vmList[1], vmList[2], winOutcome?.Participant ?? "", offerEvent.Name, winOutcome?.PlayerId ?? "", winOffer?.EventGroupId, playerPagesEnabled);
                    var vRowLabel = split as ThreeButtonSplitRowWithLabelViewModel;
                    // A row is invisible only when every one of its columns is hidden or has an
                    // empty button.
                    invisibleRow = (vRowLabel.FirstColumn.IsHidden || vRowLabel.FirstColumn.IsBetButtonEmpty)
                        && (vRowLabel.SecondColumn.IsHidden || vRowLabel.SecondColumn.IsBetButtonEmpty)
                        && (vRowLabel.ThirdColumn.IsHidden || vRowLabel.ThirdColumn.IsBetButtonEmpty);
                }
                else if (vmList.Count == 2)
                {
                    split = new TwoButtonSplitRowWithLabelViewModel(vmList[0], vmList[1], winOutcome?.Participant ?? "", offerEvent.Name, winOutcome?.PlayerId ?? "", winOffer?.EventGroupId, playerPagesEnabled);
                    var vRowLabel = split as TwoButtonSplitRowWithLabelViewModel;
                    invisibleRow = (vRowLabel.FirstColumn.IsHidden || vRowLabel.FirstColumn.IsBetButtonEmpty)
                        && (vRowLabel.SecondColumn.IsHidden || vRowLabel.SecondColumn.IsBetButtonEmpty);
                }
                else if (vmList.Count == 1)
                {
                    split = new OneButtonSplitRowWithLabelViewModel(vmList[0], winOutcome?.Participant ?? "", offerEvent.Name);
                    var vRowLabel = split as OneButtonSplitRowWithLabelViewModel;
                    invisibleRow = (vRowLabel.FirstColumn.IsHidden || vRowLabel.FirstColumn.IsBetButtonEmpty);
                }

                // Invisible rows are left out of all three lists.
                if(!invisibleRow)
                {
                    sportsList.Add(split);

                    // Updated before ShouldAddToGroupingList is called for this row.
                    _currentOutcomeRowIndex = i;

                    // Rows not chosen for initial display go to the collapsed list that the
                    // view-more control holds.
                    if (ShouldAddToGroupingList(viewMoreEnabled))
                    {
                        eventGroupingList.Add(split);
                    }
                    else
                    {
                        unmodifiedGroupingList.Add(split);
                    }
                }               
            }

            return new Dictionary<string, List<IListMember>>()
            {
                { initialDisplayListKey, eventGroupingList },
                { collapsedListKey, unmodifiedGroupingList },
                { allSportListMembersListKey, sportsList }
            };
        }

        /// <summary>
        /// Builds the column-label row: an empty first entry over the participant column, then the
        /// win label, then the top-five and top-ten labels for offers that have outcomes. This
        /// matches the button columns built for each row.
        /// </summary>
        private static BetComponentViewModel createSportListMember(Offer winOffer, Offer topFiveOffer, Offer topTenOffer, int columnWidth)
        {
            var props = new List<string> { "", winOffer?.Label ?? "" };

            if (topFiveOffer?.Outcomes != null)
            {
                props.Add(topFiveOffer.Label ?? "");
            }

            if (topTenOffer?.Outcomes != null)
            {
                props.Add(topTenOffer.Label ?? "");
            }

            return SportListMemberFactory.CreateBetComponentViewModel(props, null, -1, "", null, null, false, columnWidth);
        }
        #endregion

        #region Storage
        /// <summary>
        /// Resolved once per builder instance from the app's dependency locator.
        /// </summary>
        private readonly ITeamLogosRepository _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();
        #endregion
    }
}
