/*
 * Turns one offer subcategory into a flat list of bet-grid rows, with optional "view more"
 * collapsing. BuildBetComponent walks each offer list in the subcategory and looks up each offer's
 * event. For each offer it calls BuildGroupingList, which returns three lists: rows shown at
 * first, rows hidden until expanded, and every row. BuildGroupingList resets and sets the
 * inherited row counters, and BuildBetComponent reads the total back right after each call to
 * decide on a toggle. The caller's tracking data and host page are kept in instance state and
 * reach every bet button built during the call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Gaming.Builders
{ 
    public class BetComponent208Builder : ViewMoreBetComponentBuilder, IBetComponentBuilder
    {
        /// <summary>
        /// Set at the start of each BuildBetComponent call and passed to every BetButtonViewModel
        /// built during that call.
        /// </summary>
        AdditionalBetslipTrackingData _trackingData;

        #pragma warning disable
        public BetButtonHostPage HostPage { get; set; }
        #pragma warning restore

        /// <summary>
        /// Builds a BetComponent for the offers of a subcategory.
        /// </summary>
        /// <param name="viewMoreEnabled">This is currently only honored with componentId: 208. </param>
        public BetComponent BuildBetComponent(EventGroup eventGroup, OfferSubcategory offerSubcategory,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker,
            BetButtonHostPage hostPage,
            AdditionalBetslipTrackingData trackingData,
            bool viewMoreEnabled = true)
        {
            // Stored before any rows are built, because BuildGroupingList reads both from instance
            // state instead of taking them as parameters.
            _trackingData = trackingData;
            HostPage = hostPage;
            var componentBuilt = new BetComponent();
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                // Every offer's event must be present in eventGroup.events; otherwise the indexer
                // below throws KeyNotFoundException.
                var
                    eventDict = ComponentBuilderUtil.BuildEventDictionary(eventGroup
                        .events); //converting list to dictionary to only maintain one whole
                // Counts offers across all offer lists, not per list, so only the very first offer
                // of the subcategory gets offerIndex 0 and the first-header flag.
                var offerIndex = 0;
                foreach (var offerList in offerSubcategory.Offers)
                {
                    // Collects the collapsed rows of every offer in this list, so one toggle at
                    // the end can reveal them all.
                    List<IListMember> collapsedViewMoreAllListMembers = new List<IListMember>();

                    foreach (var offer in offerList)
                    {
                        var anEvent = eventDict[ComponentBuilderUtil.EventKey(offer)]; //getting the event
                        var groupingLists =
                            BuildGroupingList(offer, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, anEvent,
                                navigationContext, appStorage, xamarinTracker, offerIndex, viewMoreEnabled);

                        // The indexer reads _totalOutcomeRowCount next, and that value still
                        // describes this offer because BuildGroupingList has just set it.
                        collapsedViewMoreAllListMembers.AddRange(groupingLists[collapsedListKey]);
                        var offerListInitial = groupingLists[initialDisplayListKey];

                        // The view more toggle is added only after the last offer in a list, and
                        // only when that offer has at least 8 line rows or rows of the list were
                        // collapsed.
                        if ((offerList.IndexOf(offer) == offerList.Count - 1) && viewMoreEnabled && (_totalOutcomeRowCount >= OUTCOME_ROW_NUMBER_COLLAPSE_THRESHOLD || collapsedViewMoreAllListMembers.Any()))
                        {
                            ViewMoreBetComponentViewModel viewMoreBetComponentVM = new ViewMoreBetComponentViewModel((int) offer.OfferSubcategoryId, anEvent.EventId, collapsedViewMoreAllListMembers, null);
                            offerListInitial.Add(viewMoreBetComponentVM);

                            // The closure captures componentBuilt, so toggling later expands or
                            // collapses the finished component according to the view model's state
                            // after the toggle.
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

                        // Only the initial rows, plus the toggle if one was added, become visible
                        // members now.
                        componentBuilt.AddRangeBc(offerListInitial, false);
                        // Every row of the offer, collapsed or not, is appended in order to the
                        // component's full member list.
                        foreach (var member in new ObservableCollection<IListMember>(groupingLists[allSportListMembersListKey]))
                        {
                            componentBuilt.ViewMoreAllListMembers.Add(member);
                        }

                        offerIndex++;

                    }
                }
            }
            return componentBuilt;
        }

        /// <summary>
        /// Does nothing, so an update routed to this builder leaves the existing component
        /// unchanged.
        /// </summary>
        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId,
            IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            // Not supported anymore
        }

        /// <summary>
        /// Builds a list including the EventViewModel
        /// </summary>
        private Dictionary<string, List<IListMember>> BuildGroupingList(Offer offer, Tuple<string, string> eventGroupIdAndName, int offerSubcategoryId,
            string subcategoryName, Event offerEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, int offerIndex, bool viewMoreEnabled)
        {
            // The header shows the event name and its formatted date, and the header is placed at
            // the top of both the initial list and the all list.
            var componentHeaders = new List<string> {offerEvent.Name,
                                                     DateFormattingUtil.FormatDate(offerEvent)};
            var outputListInitial = new List<IListMember>();
            var outputListCollapsed = new List<IListMember>();
            var outputListAll = new List<IListMember>();
            // The same event view model is shared by both header entries created below.
            var eventVm = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.BetOffers);

            outputListInitial.Add(SportListMemberFactory.CreateBetComponentViewModel(componentHeaders, eventGroupIdAndName, offerSubcategoryId,
                subcategoryName, eventVm, null, offerIndex == 0));
            outputListAll.Add(SportListMemberFactory.CreateBetComponentViewModel(componentHeaders, eventGroupIdAndName, offerSubcategoryId,
                subcategoryName, eventVm, null, offerIndex == 0));

            // Column order follows the first appearance of each label, so for outcomes labelled
            // Over, Under, Over, Under the columns are Over and Under.
            var columnLabels = offer?.Outcomes?.Select(outcome => outcome.Label).Distinct().ToList() ?? new List<string>();
            var columnRows = offer?.Outcomes?.GroupBy(k => k.Line ?? 0, v => v).ToDictionary(g => g.Key, g => g.ToList());

            // The empty first column leaves room for the line label. When the offer or its
            // outcomes are null, only this column is present.
            columnLabels.Insert(0, string.Empty);
            // The column-label row is shown at first and is also part of the full list.
            outputListInitial.Add(SportListMemberFactory.CreateBetComponentViewModel(columnLabels));
            outputListAll.Add(SportListMemberFactory.CreateBetComponentViewModel(columnLabels));

            // American odds are used unless the user has stored an odds-type setting.
            var selectedOddsType = OddsType.AmericanOdds;

            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                selectedOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // The row counters are reset for each offer; the total is the number of distinct
            // lines, counted before any empty rows are dropped.
            _currentOutcomeRowIndex = 0;
            _totalOutcomeRowCount = columnRows?.Count ?? 0;

            if (columnLabels != null && columnRows != null)
            {
                foreach (var row in columnRows)
                {
                    var buttons = new List<BetButtonViewModel>();
                    var lineString = row.Key.ToStringNoTrailingZeros();
                    // Starts at 1 to skip the blank label column and builds one button per label,
                    // so every row has the same number of cells.
                    for (var i = 1; i < columnLabels.Count; i++)
                    {
                        var columnLabel = columnLabels[i];
                        var outcome = row.Value.FirstOrDefault(x => x.Label == columnLabel);
                        OutcomeModel outcomeModel = null;

                        // A line with no outcome for this label gets an empty Outcome and a null
                        // model, which keeps the grid aligned.
                        if (outcome == null)
                        {
                            outcome = new Outcome();
                        }
                        else
                        {
                            outcomeModel = new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId);
                        }

                        // The accessibility text joins column and line, for example "Over, 2.5".
                        buttons.Add(new BetButtonViewModel(offerEvent, offer, outcome, outcomeModel, selectedOddsType, HostPage,
                            navigationContext, offerIndex, _trackingData, OutcomeModel.LabelType.Outcome) { ColumnAndRowA11yText = columnLabel + ", " + lineString });
                    }

                    IListMember viewMoreAllSportsRow = null;
                    // A row is built only when at least one of its first two or three buttons is
                    // visible and not empty. A row with more than three columns keeps only the
                    // first three, and a single-column offer yields no rows.
                    switch (buttons.Count)
                    {
                        case 2 when  !buttons[0].IsHidden && !buttons[0].IsBetButtonEmpty
                                     || !buttons[1].IsHidden && !buttons[1].IsBetButtonEmpty:
                            viewMoreAllSportsRow = new TwoButtonSplitRowWithLabelViewModel(buttons[0], buttons[1],
                                row.Key.ToStringNoTrailingZeros(), offerEvent.Name);
                            break;
                        case int count when count > 2 && (!buttons[0].IsHidden && !buttons[0].IsBetButtonEmpty || !buttons[1].IsHidden && !buttons[1].IsBetButtonEmpty || !buttons[2].IsHidden && !buttons[2].IsBetButtonEmpty):
                            viewMoreAllSportsRow = new ThreeButtonSplitRowWithLabelViewModel(buttons[0], buttons[1], buttons[2],
                                row.Key.ToStringNoTrailingZeros(), offerEvent.Name);
                            break;
                    }

                    // Skipped rows are neither shown nor counted, so _currentOutcomeRowIndex
                    // counts only the rows actually placed.
                    if (viewMoreAllSportsRow != null)
                    {
                        outputListAll.Add(viewMoreAllSportsRow);                          
                        // Each kept row goes into either the initial list or the collapsed list,
                        // and the inherited ShouldAddToGroupingList decides which from the current
                        // row state.
                        if (ShouldAddToGroupingList(viewMoreEnabled))
                        {
                            outputListInitial.Add(viewMoreAllSportsRow);
                        }
                        else
                        {
                            outputListCollapsed.Add(viewMoreAllSportsRow);
                        }
                        _currentOutcomeRowIndex++;
                    }
                }
            }

            // The end padding follows the same initial-or-collapsed decision as the last row, so
            // when the tail is collapsed its padding is hidden with it.
            if (outputListInitial.Any())
            {
                outputListAll.Add((new EndOfListPaddingViewModel(offerEvent.Name, true)));
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    outputListInitial.Add((new EndOfListPaddingViewModel(offerEvent.Name, true)));
                }
                else
                {
                    outputListCollapsed.Add((new EndOfListPaddingViewModel(offerEvent.Name, true)));
                }
            }

            // Keyed by the inherited list-key constants that BuildBetComponent uses to read each
            // list back.
            return new Dictionary<string, List<IListMember>> {{initialDisplayListKey, outputListInitial}, {collapsedListKey, outputListCollapsed}, {allSportListMembersListKey, outputListAll} };
        }
    }
}
