/*
 * Turns an event group and an offer subcategory into a flat BetComponent list of rows, laying each
 * offer's outcomes out in up to three columns keyed by participant. BuildBetComponent walks each
 * inner list of offers and calls BuildGroupingList once per offer, which returns three lists. One
 * list goes straight into the component, one builds up into the content of a view-more row, and
 * one feeds ViewMoreAllListMembers. The methods share instance state: _previousEvent decides when
 * an event padding row is inserted, and BuildBetComponent resets the row counters from the base
 * class around each BuildGroupingList call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.Utilities;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.Builders
{
    public class BetComponent202Builder : ViewMoreBetComponentBuilder, IBetComponentBuilder
    {
		private string _initialRightSideColumnName;
		private const int OUTCOME_COLLAPSED_AMOUNT = 5;
        private const int OUTCOME_COLLAPSE_THRESHOLD = 8;
        private int _outcomeCellRowCount;
        private int _currentOfferListCount;
        private OfferHeaderMode _offerHeaderMode;
        private const string initialDisplayListKey = "initialDisplayList";
        private const string collapsedListKey = "collapsedList";
        private const string allSportListMembersListKey = "allSportListMembersList";
        /// <summary>
        /// The mode defaults to NoHeader, so no per-offer name header row is built unless OfferName
        /// is passed.
        /// </summary>
        public BetComponent202Builder(OfferHeaderMode offerHeaderMode = OfferHeaderMode.NoHeader)
        {
            _offerHeaderMode = offerHeaderMode;
        }

        /// <summary>
        /// Set by each BuildBetComponent call and handed to every bet button BuildGroupingList
        /// creates, so it must be assigned before BuildGroupingList runs.
        /// </summary>
        private AdditionalBetslipTrackingData _trackingData;
        public BetComponent BuildBetComponent(Api.BetOfferApi.EventGroup eventGroup, Api.BetOfferApi.OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext,
            IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
			_trackingData = trackingData;
            this.HostPage = hostPage;

            BetComponent componentBuilt = new BetComponent(null);

            // Counts offers, not events, across all inner lists of the build; as offerIndex it
            // makes only the very first offer get 0, which is the flag passed to the header
            // factory.
            int eventCount = 0;
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                var eventDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
                foreach (var offers in offerSubcategory.Offers)
                {
                    var offerListCollapsed = new List<IListMember>();
                    foreach (var offer in offers)
                    {
                        // The indexer throws KeyNotFoundException if the offer's event key is not
                        // among the group's events.
                        var offerEvent = eventDictionary[ComponentBuilderUtil.EventKey(offer)];
                        // Reset per offer, so after BuildGroupingList it holds only this offer's
                        // tallest column, which the view-more check below reads for the last
                        // offer.
                        _totalOutcomeRowCount = 0;

                        var groupingDictionary = BuildGroupingList(
                            offer, null, offerSubcategory.SubcategoryId, offerSubcategory.Name, offerEvent,
                            navigationContext, appStorage, xamarinTracker, viewMoreEnabled, eventCount);
                        
                        // The collapsedListKey entry holds the rows that ShouldAddToGroupingList
                        // kept out of the visible list; they build up across every offer of this
                        // inner list and become the view-more row's content.
                        offerListCollapsed.AddRange(groupingDictionary[collapsedListKey]);

                        var offerListInitial = groupingDictionary[initialDisplayListKey];

                        // The view-more row is attached only after the last offer of a group, and
                        // only when some offer in it had at least OUTCOME_COLLAPSE_THRESHOLD (8)
                        // rows: the last offer's tallest column, or the rows earlier offers left
                        // collapsed. IndexOf finds the first equal item, so a repeated offer
                        // reference would not count as last.
                        if (offers.IndexOf(offer) == offers.Count - 1 && viewMoreEnabled && (_totalOutcomeRowCount >= OUTCOME_COLLAPSE_THRESHOLD || offerListCollapsed.Any()))
                        {
                            var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel(offer.OfferSubcategoryId.Value, offerEvent.EventId, offerListCollapsed);
                            offerListInitial.Add(viewMoreBetComponentVM);

                            // The handler captures both the component and this view-more row, and
                            // expands or collapses according to the row's state after the toggle.
                            viewMoreBetComponentVM.CollapseOrExpand += (o, a) =>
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
                       // The initialDisplayListKey entry, plus any view-more row, is what shows at
                       // first.
                       componentBuilt.AddRangeBc(offerListInitial);

                        // The allSportListMembersListKey entry has every row of the offer, headers
                        // and column title row included, whichever branch ShouldAddToGroupingList
                        // took.
                        var allSportListMembers = new ObservableCollection<IListMember>(groupingDictionary[allSportListMembersListKey]);
                        foreach (var item in allSportListMembers)
                        {
                            componentBuilt.ViewMoreAllListMembers.Add(item);
                        }
                        // Not cleared at the start of a build, so on a reused builder the first
                        // offer is compared with the last event of the previous build.
                        _previousEvent = offerEvent;
                        eventCount++;
                    }

                    // Restarted per inner list, while eventCount keeps counting across lists.
                    _currentOutcomeRowIndex = 0;
                }
            }

            // The trailing padding row is added only when the component already has more than one
            // member.
            if (componentBuilt.Count > 1)
            {
                componentBuilt.Add(new EndOfListPaddingViewModel());
            }

            return componentBuilt;
        }

        public BetButtonHostPage HostPage { get; set; }

        Event _previousEvent;
        /// <summary>
        /// Builds three lists per offer and returns them under keys that do not match their local
        /// names: cellList under initialDisplayListKey, initialCellList under collapsedListKey, and
        /// collapsedCellList under allSportListMembersListKey. Each row goes into collapsedCellList
        /// and into exactly one of the other two, chosen by ShouldAddToGroupingList.
        /// </summary>
        private Dictionary<string, List<IListMember>> BuildGroupingList(
            Offer offer, Tuple<string, string> eventGroupIdAndName, int subcategoryId, string subcategoryName,
            Event offerEvent, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, bool viewMoreEnabled, int offerIndex)
        {
            var cellList = new List<IListMember>();
            var initialCellList = new List<IListMember>();
            var collapsedCellList = new List<IListMember>();

            // An offer with no outcomes yields three empty lists and leaves _totalOutcomeRowCount
            // at 0, but the caller still records its event as _previousEvent and counts it.
            if (offer.Outcomes.Count == 0)
            {
                return new Dictionary<string, List<IListMember>>()
                    {
                        {initialDisplayListKey, cellList},
                        {collapsedListKey, initialCellList},
                        {allSportListMembersListKey, collapsedCellList}
                    };
            }

            // Separate this offer and the previous one by event
            var isNewEvent = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);
            // The padding row carries the new event's name; it is also skipped for the first offer
            // a builder sees, since _previousEvent starts null.
            if (_previousEvent != null && isNewEvent)
            {
                collapsedCellList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    cellList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
                else
                {
                    initialCellList.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                }
            }

			// Falls back to the enum's default value when no odds type is stored.
			var setting = default(OddsType);
			if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType)) setting = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);

			Dictionary<string, List<BetButtonViewModel>> label_to_betbuttons = new Dictionary<string, List<BetButtonViewModel>>();

			// Outcomes are grouped by Participant, with null grouped under "". For participants A,
			// B, A, C, D, B this gives A with 2 buttons, B with 2 and C with 1, while D is dropped
			// because three labels already exist.
			foreach (var outcome in offer.Outcomes)
			{
				var outcome_label = outcome.Participant ?? "";
				if (!label_to_betbuttons.ContainsKey(outcome_label))
				{
					//There are a max of 3 columns
					if (label_to_betbuttons.Count >= 3) { continue; }
					label_to_betbuttons.Add(outcome_label, new List<BetButtonViewModel>());
				}

				var button = new BetButtonViewModel(offerEvent, offer, outcome,
					new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId), setting, HostPage, navigationContext,
					offerIndex, _trackingData, OutcomeModel.LabelType.Simple);
				label_to_betbuttons[outcome_label].Add(button);
			}

			// Raises the shared counter to the longest column; in the example above it becomes 2.
			foreach (var outcomeline in label_to_betbuttons.Values)
			{
				if (outcomeline.Count > _totalOutcomeRowCount) _totalOutcomeRowCount = outcomeline.Count;
			}

			//Create the component header that includes the column names of the odds

			collapsedCellList.Add(SportListMemberFactory.CreateBetComponentViewModel(label_to_betbuttons.Keys.ToList(), eventGroupIdAndName,
					subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Betting, false), null,
					offerIndex == 0));

			if (ShouldAddToGroupingList(viewMoreEnabled))
			{
				cellList.Add(SportListMemberFactory.CreateBetComponentViewModel(label_to_betbuttons.Keys.ToList(), eventGroupIdAndName,
					subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Betting, false), null,
					offerIndex == 0));
			}
			else
			{
				initialCellList.Add(SportListMemberFactory.CreateBetComponentViewModel(label_to_betbuttons.Keys.ToList(), eventGroupIdAndName,
					subcategoryId, subcategoryName, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Betting, false), null,
					offerIndex == 0));
			}


			// Column order everywhere below is the dictionary's key enumeration order, so the
			// header titles and the button columns follow the same sequence.
			var offerSubcategoryKeys = label_to_betbuttons.Keys.ToList();

			if (ShouldAddToGroupingList(viewMoreEnabled))
			{
				// In OfferName mode the offer header row goes into the full list as well as into
				// the chosen list, ahead of the untitled column-name row.
				if (_offerHeaderMode == OfferHeaderMode.OfferName)
				{
					cellList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
					collapsedCellList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
				}
				cellList.Add(SportListMemberFactory.CreateBetComponentViewModel(offerSubcategoryKeys, null, -1, "", null));
			}
			else
			{
				if (_offerHeaderMode == OfferHeaderMode.OfferName)
				{
					initialCellList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
					collapsedCellList.Add(CreateOfferHeaderViewModel(offer.Label, offerEvent.Name, offer.ProviderOfferId));
				}
				initialCellList.Add(SportListMemberFactory.CreateBetComponentViewModel(offerSubcategoryKeys, null, -1, "", null));
			}
			//Column title row under the header
			collapsedCellList.Add(SportListMemberFactory.CreateBetComponentViewModel(offerSubcategoryKeys, null, -1, "", null, null));

			//THE COLUMNS
			int numberOfColumns = label_to_betbuttons.Keys.Count();
			// With one column, each outcome gets its own row labelled with that outcome's label.
			if (numberOfColumns == 1)
			{
				foreach (var button in label_to_betbuttons.Values.First())
				{
					var row = new OneButtonEvenSplitRowViewModel(button, button.OutcomeLabel);
					collapsedCellList.Add(row);
					if (ShouldAddToGroupingList(viewMoreEnabled))
					{
						cellList.Add(row);
					}
					else
					{
						initialCellList.Add(row);
					}

					_currentOutcomeRowIndex++;
				}
			}
			else if (numberOfColumns == 2)
			{
				int columnRowIndex = 0;
				var firstColumn = label_to_betbuttons[label_to_betbuttons.Keys.ToList()[0]];
				var secondColumn = label_to_betbuttons[label_to_betbuttons.Keys.ToList()[1]];
				// Runs for as many rows as the longer column and pads the shorter one with empty
				// buttons; columns of 3 and 1 give 3 rows, the last two holding an empty second
				// button.
				while (columnRowIndex < firstColumn.Count || columnRowIndex < secondColumn.Count)
				{
					BetButtonViewModel buttonViewModel1;
					if (columnRowIndex < firstColumn.Count)
					{
						buttonViewModel1 = firstColumn[columnRowIndex];
					}
					else
					{
						buttonViewModel1 = GetEmptyBetButton();
					}

					BetButtonViewModel buttonViewModel2;
					if (columnRowIndex < secondColumn.Count)
					{
						buttonViewModel2 = secondColumn[columnRowIndex];
					}
					else
					{
						buttonViewModel2 = GetEmptyBetButton();
					}

					// The row label joins both outcome labels with " - ".
					var row = new TwoButtonEvenSplitRowViewModel(buttonViewModel1, buttonViewModel2, buttonViewModel1.OutcomeLabel + " - " + buttonViewModel2.OutcomeLabel);
					collapsedCellList.Add(row);
					if (ShouldAddToGroupingList(viewMoreEnabled))
					{
						cellList.Add(row);
					}
					else
					{
						initialCellList.Add(row);
					}

					_currentOutcomeRowIndex++;
					columnRowIndex++;
				}
			}
			else if (numberOfColumns >= 3)
			{
				// Labels are capped at 3 above, so this branch always has exactly three columns.
				// In the A, B, C example it makes row 0 from A1, B1, C1 and row 1 from A2, B2 and
				// an empty button.
				int innerListIndex = 0;
				var firstColumn = label_to_betbuttons[label_to_betbuttons.Keys.ToList()[0]];
				var secondColumn = label_to_betbuttons[label_to_betbuttons.Keys.ToList()[1]];
				var thirdColumn = label_to_betbuttons[label_to_betbuttons.Keys.ToList()[2]];
				while (innerListIndex < firstColumn.Count || innerListIndex < secondColumn.Count || innerListIndex < thirdColumn.Count)
				{

					BetButtonViewModel buttonViewModel1;
					if (innerListIndex < firstColumn.Count)
					{
						buttonViewModel1 = firstColumn[innerListIndex];
					}
					else
					{
						buttonViewModel1 = GetEmptyBetButton();
					}

					BetButtonViewModel buttonViewModel2;
					if (innerListIndex < secondColumn.Count)
					{
						buttonViewModel2 = secondColumn[innerListIndex];
					}
					else
					{
						buttonViewModel2 = GetEmptyBetButton();
					}

					BetButtonViewModel buttonViewModel3;
					if (innerListIndex < thirdColumn.Count)
					{
						buttonViewModel3 = thirdColumn[innerListIndex];
					}
					else
					{
						buttonViewModel3 = GetEmptyBetButton();
					}

					// Unlike the one- and two-column rows, these rows take the event name as their
					// label.
					ThreeButtonEvenSplitRowViewModel row = new ThreeButtonEvenSplitRowViewModel(buttonViewModel1, buttonViewModel2, buttonViewModel3, offerEvent.Name);
					collapsedCellList.Add(row);
					if (ShouldAddToGroupingList(viewMoreEnabled))
					{
						cellList.Add(row);
					}
					else
					{
						initialCellList.Add(row);
					}

					_currentOutcomeRowIndex++;
					innerListIndex++;
				}
			}


			// Same key-to-list mapping as the empty-outcome return above, which the caller relies
			// on.
			return new Dictionary<string, List<IListMember>>()
				{
					{initialDisplayListKey, cellList},
					{collapsedListKey, initialCellList},
					{allSportListMembersListKey, collapsedCellList}
				};


		}

		public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId,
            IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
        }

        /// <summary>
        /// The event name is passed as the searchable string; the two-line variant is chosen
        /// whenever TwoLineOfferHeaderViewModel.ShouldWrapLabel accepts the label.
        /// </summary>
        OfferHeaderViewModel CreateOfferHeaderViewModel(string offerHeader, string searchableString, string providerOfferId)
        {
            if (TwoLineOfferHeaderViewModel.ShouldWrapLabel(offerHeader))
            {
                return new TwoLineOfferHeaderViewModel(offerHeader, searchableString, providerOfferId);
            }
            else
            {
                return new OfferHeaderViewModel(offerHeader, searchableString, providerOfferId);
            }
        }

        /// <summary>
        /// A placeholder with no event, offer or outcome, marked closed, used to fill the gaps in
        /// shorter columns so that every row keeps its full width.
        /// </summary>
        BetButtonViewModel GetEmptyBetButton()
        {
            return new BetButtonViewModel(null, null, null, null) { IsOfferClosed = true };
        }

		/// <summary>
		/// OfferName adds a header row with the offer's label for each offer; NoHeader adds none.
		/// </summary>
		public enum OfferHeaderMode { OfferName=0, NoHeader=1}
	}
}
