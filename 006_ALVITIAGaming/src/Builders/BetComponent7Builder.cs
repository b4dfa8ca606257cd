/*
 * Turns one bet offer subcategory into a BetComponent in which each offer shows an event header, a
 * column header of three criterion names and rows of three bet buttons. BuildBetComponent walks
 * every offer of every offer list, finds that offer's event and asks BuildGroupingList for three
 * member lists: rows shown at once, rows held back behind a view-more toggle, and every member.
 * BuildGroupingList writes the inherited row counters, and the caller reads them right after it
 * returns, so the toggle check must follow that call. HostPage and _trackingData are set at the
 * start of each build and passed to every bet button.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.Builders
{
    public class BetComponent7Builder : ViewMoreBetComponentBuilder, IBetComponentBuilder
    {
        /// <summary>
        /// Set from the caller on each build; its IsLive is reassigned for each offer just before
        /// that offer's buttons are created.
        /// </summary>
        private AdditionalBetslipTrackingData _trackingData;
        /// <summary>
        /// Resolved from the service locator when the builder is constructed. For each offer it
        /// reports whether player logos are on, which lowers the column header height.
        /// </summary>
        private readonly ITeamLogosRepository _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();


        public BetButtonHostPage HostPage { get; set; }

        public BetComponent BuildBetComponent(EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            HostPage = hostPage;
            var componentBuilt = new BetComponent();

            // With no offers or events, the empty component is returned as is.
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                var eventDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                // Counts offers across all offer lists and is never reset per list, so only the
                // very first offer of the subcategory gets index 0 and the first-offer flag in
                // BuildGroupingList.
                var offerIndex = 0;

                foreach (var offerList in offerSubcategory.Offers)
                {
                    // Gathers the held-back rows of every offer in one offer list. The single
                    // view-more toggle created at that list's last offer receives all of them.
                    var expandedList = new List<IListMember>();

                    foreach (var offer in offerList)
                    {
                        // Each offer is matched to its event by the key EventKey builds from it.
                        var offerEvent = eventDictionary[ComponentBuilderUtil.EventKey(offer)];
                        _trackingData.IsLive = offerEvent.LiveBettingOffered;

                        var offerGroupingList = BuildGroupingList(offer, null, offerSubcategory.SubcategoryId,
                        offerSubcategory.Name, offerEvent, navigationContext, appStorage, xamarinTracker, offerIndex, viewMoreEnabled);

                        expandedList.AddRange(offerGroupingList[collapsedListKey]);
                        var initialMemberList = offerGroupingList[initialDisplayListKey];

                        // The toggle is considered only at the last offer of a list, so it lands
                        // after all of that list's visible members.
                        var isLastOffer = offerList.IndexOf(offer) == offerList.Count - 1;

                        // _totalOutcomeRowCount holds the row count of the offer just built; the
                        // toggle appears when the last offer has 8 rows (24 outcomes) or more, or
                        // when any offer of the list left rows collapsed.
                        if (isLastOffer && viewMoreEnabled && (_totalOutcomeRowCount >= OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD || expandedList.Any()))
                        {
                            // The toggle carries the offer's subcategory id, the event id and
                            // every held-back row of the list, and it is appended to the end of
                            // the last offer's visible list.
                            var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel((int)offer.OfferSubcategoryId, offerEvent.EventId, expandedList);
                            initialMemberList.Add(viewMoreBetComponentVM);
                            // After each toggle, the handler reads the view model's new
                            // IsViewMoreExpanded value and asks the component to expand or
                            // collapse around that toggle.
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

                        // Visible members are appended offer by offer, so the component reads
                        // event header, column header, rows and padding for each offer in turn.
                        componentBuilt.AddRangeBc(initialMemberList);

                        // Every member of the offer, shown or held back, is also copied into
                        // ViewMoreAllListMembers by iterating a fresh ObservableCollection built
                        // from that list.
                        foreach (var listMember in new ObservableCollection<IListMember>(offerGroupingList[allSportListMembersListKey]))
                        {
                            componentBuilt.ViewMoreAllListMembers.Add(listMember);
                        }

                        offerIndex++;
                    }
                }
            }

            return componentBuilt;
        }

        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId,
                                    IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            // no-op: We have no suspensions to update
        }

        /// <summary>
        /// Builds one offer's members into three lists under the inherited keys:
        /// initialDisplayListKey for what is shown at once, collapsedListKey for rows held back,
        /// and allSportListMembersListKey for everything in display order. The caller passes null
        /// for eventGroupIdAndName.
        /// </summary>
        private Dictionary<string, List<IListMember>> BuildGroupingList(Offer offer, Tuple<string, string> eventGroupIdAndName, int offerSubcategoryId,
                                                                        string subcategoryName, Event offerEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, int offerIndex, bool viewMoreEnabled)
        {
            // The event header shows the event name and its formatted date.
            var eventLabels = new List<string>();
            eventLabels.Add(offerEvent.Name);
            eventLabels.Add(DateFormattingUtil.FormatDate(offerEvent));

            var initialDisplayMemberList = new List<IListMember>();
            var collapsedMemberList = new List<IListMember>();
            var allSportMemberList = new List<IListMember>();

            // The header is created separately for each list, so the visible list and the
            // all-members list never share an instance.
            initialDisplayMemberList.Add(SportListMemberFactory.CreateBetComponentViewModel(eventLabels, eventGroupIdAndName, offerSubcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MoreWagers), null, offerIndex == 0));

            allSportMemberList.Add(SportListMemberFactory.CreateBetComponentViewModel(eventLabels, eventGroupIdAndName, offerSubcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.MoreWagers), null, offerIndex == 0));

            var shouldAddPlayerLogos = _teamLogosRepository.IsPlayerLogosEnabled(offer);
            var shouldAddThreeDotMoreBetsClickable = PlayerPageUtil.IsPlayerPagesEnabledForOfferOutcomes(offer);

            // The column header is 59 high when player logos are on and 74 otherwise.
            var columnHeaderHeight = shouldAddPlayerLogos ? 59 : 74;
            // An empty first cell sits above the row labels, and the criterion names of the first
            // three outcomes label the columns, so an offer needs at least three outcomes.
            initialDisplayMemberList.Add(SportListMemberFactory.CreateBetComponentViewModel(new List<string> { "", offer.Outcomes[0].CriterionName, offer.Outcomes[1].CriterionName, offer.Outcomes[2].CriterionName }, null, -1, "", null, null, false, height: columnHeaderHeight));
            allSportMemberList.Add(SportListMemberFactory.CreateBetComponentViewModel(new List<string> { "", offer.Outcomes[0].CriterionName, offer.Outcomes[1].CriterionName, offer.Outcomes[2].CriterionName }, null, -1, "", null, null, false, height: columnHeaderHeight));

            var currentOddsType = OddsType.AmericanOdds;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                currentOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // Both counters are reset for each offer. The total uses integer division, and the
            // loop stops before an incomplete triple: with 25 outcomes, rows start at 0, 3, …, 21,
            // giving 8 rows, and outcome 24 is not shown.
            _currentOutcomeRowIndex = 0;
            _totalOutcomeRowCount = offer.Outcomes.Count / 3;
            for (int outcomeIndex = 0; outcomeIndex < offer.Outcomes.Count - 2; outcomeIndex += 3)
            {
                var leftSideCriteriaOutcome = offer.Outcomes[outcomeIndex];
                var middleSideCriteriaOutcome = offer.Outcomes[outcomeIndex + 1];
                var rightSideCriteriaOutcome = offer.Outcomes[outcomeIndex + 2];

                // Outcomes fill the row left, middle, right. The row label, the player id and
                // every button's accessibility suffix come from the left outcome, so each button
                // reads as its own criterion name followed by the row label.
                var offerRow = new ThreeButtonSplitRowWithLabelViewModel(
                    new BetButtonViewModel(offerEvent, offer, leftSideCriteriaOutcome,
                                           new OutcomeModel(leftSideCriteriaOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                           currentOddsType, HostPage, navigationContext, offerIndex, _trackingData, OutcomeModel.LabelType.CriteriaName)
                    { ColumnAndRowA11yText = leftSideCriteriaOutcome?.CriterionName + ", " + leftSideCriteriaOutcome.Label },
                    new BetButtonViewModel(offerEvent, offer, middleSideCriteriaOutcome,
                                           new OutcomeModel(middleSideCriteriaOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                           currentOddsType, HostPage, navigationContext, offerIndex, _trackingData, OutcomeModel.LabelType.CriteriaName)
                    { ColumnAndRowA11yText = middleSideCriteriaOutcome?.CriterionName + ", " + leftSideCriteriaOutcome.Label },
                    new BetButtonViewModel(offerEvent, offer, rightSideCriteriaOutcome,
                                           new OutcomeModel(rightSideCriteriaOutcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId, false),
                                           currentOddsType, HostPage, navigationContext, offerIndex, _trackingData, OutcomeModel.LabelType.CriteriaName)
                    { ColumnAndRowA11yText = rightSideCriteriaOutcome?.CriterionName + ", " + leftSideCriteriaOutcome.Label },
                    leftSideCriteriaOutcome.Label, offerEvent.Name, leftSideCriteriaOutcome.PlayerId, offer.EventGroupId, shouldAddThreeDotMoreBetsClickable);

                // A row is kept when at least one column is visible and not empty. Because &&
                // binds tighter than ||, each line is one column's test. Dropped rows reach none
                // of the lists.
                if (offerRow.FirstColumn.IsHidden == false && !offerRow.FirstColumn.IsBetButtonEmpty ||
                    offerRow.SecondColumn.IsHidden == false && !offerRow.SecondColumn.IsBetButtonEmpty ||
                    offerRow.ThirdColumn.IsHidden == false && !offerRow.ThirdColumn.IsBetButtonEmpty)
                {
                    allSportMemberList.Add(offerRow);
                    // ShouldAddToGroupingList, given viewMoreEnabled, decides whether this kept
                    // row is shown at once or held back.
                    if (ShouldAddToGroupingList(viewMoreEnabled))
                    {
                        initialDisplayMemberList.Add(offerRow);
                    }
                    else
                    {
                        collapsedMemberList.Add(offerRow);
                    }

                    // Only kept rows advance _currentOutcomeRowIndex, while _totalOutcomeRowCount
                    // counts every triple.
                    _currentOutcomeRowIndex++;

                }
            }

            // The two header rows were added above, so this list is never empty here and end
            // padding is always added.
            if (initialDisplayMemberList.Any())
            {
                allSportMemberList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                // The padding follows the same choice as the rows, so it closes whichever list the
                // latest decision pointed to.
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    initialDisplayMemberList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
                else
                {
                    collapsedMemberList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
            }

            return new Dictionary<string, List<IListMember>>()
            {
                { initialDisplayListKey, initialDisplayMemberList },
                { collapsedListKey, collapsedMemberList },
                { allSportListMembersListKey, allSportMemberList }
            };
        }
    }
}
