/*
 * Builds a BetComponent listing two-way player props: for each offer list it emits one two-button
 * row per offer whose event is known, preceded by spacing, an event header and a column-name row
 * whenever the event or the column labels change. In a list of eight or more offers, rows after
 * the first five go into a collapsed list behind a view-more row, while every row also lands in
 * the component's ViewMoreAllListMembers. BuildBetComponent drives BuildGroupingList offer by
 * offer, and fields carried between calls (previous event, previous column names, the base-class
 * row counters) decide which headers each call adds and where they go. When line-bearing outcomes
 * are detected, each row subscribes to per-offer update messages handled by HandleOfferUpdates,
 * and Dispose removes those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.Utilities;
using Outcome = ALVITIA.Native.Api.Bookie.Contracts.Outcome;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// Fields such as _previousEvent, _previousColumnList, HasLine and Subscribers are never reset
    /// at the start of BuildBetComponent, so a second build on the same instance starts from the
    /// first build's last event, column names and subscriptions.
    /// </summary>
    public class TwoWayPlayerPropBuilder : ViewMoreBetComponentBuilder, IBetComponentBuilder, IDisposable
    {
        /// <summary>
        /// Selects the outcome label type for the buttons and, for AtLeastOrLessThan, suppresses
        /// column-name rows.
        /// </summary>
        TwoWayPlayerPropBuilderMode _mode;
        /// <summary>
        /// Right column name for the offer list being built; null when no offer in the list has a
        /// visible, labelled second outcome, which makes BuildGroupingList swap the two outcomes.
        /// </summary>
        string _initialRightSideColumnName;

        const int OUTCOME_COLLAPSED_AMOUNT = 5;
        /// <summary>
        /// A list needs at least this many offers before a view-more row is appended; it has the
        /// same value as the base-class threshold that ShouldAddToGroupingList uses.
        /// </summary>
        const int OUTCOME_COLLAPSE_THRESHOLD = 8;
        
        public TwoWayPlayerPropBuilder(TwoWayPlayerPropBuilderMode mode)
        {
            _mode = mode;
            // Used once per offer list to decide whether player images are shown, which in turn
            // changes column-row height and the over/under label type.
            _teamLogosRepository = NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>();
        }

        /// <summary>
        /// Stores tracking data, navigation context and storage in fields for later use by
        /// HandleOfferUpdates, then walks every offer of every list through BuildGroupingList,
        /// appending the initially shown members to the component and collecting collapsed members
        /// for a view-more row.
        /// </summary>
        public BetComponent BuildBetComponent(ALVITIA.Gaming.Api.BetOfferApi.EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            _trackingData = trackingData;
            _gamingNavigationContext = navigationContext;
            _appStorage = appStorage;

            if (FeatureManager.IsOutcomesWithLinesReplacing())
            {
                var outcomes = offerSubcategory.Offers?.FirstOrDefault()?.FirstOrDefault()?.Outcomes;
                var labelCount = outcomes?.Select(outcome => outcome.Label).Distinct().Count();
                var allLabelCount = outcomes?.Select(outcome => outcome.Label).Count();
                if (outcomes != null && labelCount == allLabelCount)
                {
                    HasLine = offerSubcategory.Offers.FirstOrDefault().FirstOrDefault() is Offer ev && ev.Outcomes.Any(outcome => outcome.Line.HasValue);
                }
            }

            HostPage = hostPage;

            var componentBuilt = new BetComponent();

            // Without offers and events the component stays empty, so no end padding is added
            // either.
            if (ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                var eventDictionary = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);

                // offerIndex is not reset between lists, so only the very first built row across
                // all lists gets index 0 and thus top padding on its event header.
                int offerIndex = 0;
                foreach (var offerList in offerSubcategory.Offers)
                {
                    // Collects the collapsed members of every offer in this list; the whole list
                    // is handed to the view-more row when the last offer is reached.
                    var collapsedList = new List<IListMember>();

                    // Taken from the first offer whose second outcome exists, is visible and has a
                    // label, so all rows in the list share one right column name.
                    _initialRightSideColumnName = offerList.FirstOrDefault(offer => offer.Outcomes.Count > 1 && offer.Outcomes[1]?.Label != null && !offer.Outcomes[1].Hidden)?.Outcomes[1].Label;

                    _playerImagesEnabled = _teamLogosRepository.IsPlayerLogosEnabled(offerList);
                    _playerPagesEnabled = PlayerPageUtil.IsPlayerPagesEnabledForOffers(offerList);

                    foreach (var offer in offerList)
                    {
                        // Set to the list size on each pass; ShouldAddToGroupingList compares it
                        // with the collapse threshold.
                        _totalOutcomeRowCount = offerList.Count;

                        // Offers whose event is missing from the dictionary are skipped entirely:
                        // no row, no _previousEvent change and no offerIndex increment.
                        if (eventDictionary.TryGetValue(ComponentBuilderUtil.EventKey(offer), out var offerEvent))
                        {
                            // make our collapsed and extended lists
                            var dict = BuildGroupingList(offer, subcategoryId: offerSubcategory.SubcategoryId, subcategoryName: offerSubcategory.Name, offerEvent: offerEvent, navigationContext: navigationContext, appStorage: appStorage, xamarinTracker: xamarinTracker, viewMoreEnabled: viewMoreEnabled, offerIndex: offerIndex);
                            collapsedList.AddRange(dict[collapsedListKey]);
                            var initialDisplaylist = dict[initialDisplayListKey];
                            
                            // Example: a list of 10 offers with view more enabled gets a view-more
                            // row after the last offer, with rows 0 to 4 shown and rows 5 to 9
                            // collapsed; a list of 7 shows everything and gets no view-more row.
                            // The row is only added if the last offer's event was found.
                            if (offerList.IndexOf(offer) == offerList.Count - 1 && viewMoreEnabled && _totalOutcomeRowCount >= OUTCOME_COLLAPSE_THRESHOLD)
                            {
                                var viewMoreBetComponentVM = new ViewMoreBetComponentViewModel(offer.OfferSubcategoryId.Value, ((DKCRetirementContract)offerEvent).EventId, collapsedList, null);
                                initialDisplaylist.Add(viewMoreBetComponentVM);
                                // The lambda captures componentBuilt and this view model, so later
                                // toggles act on the component returned from this call.
                                viewMoreBetComponentVM.CollapseOrExpand += (object o, EventArgs a) => 
                                {
                                    if (viewMoreBetComponentVM.IsViewMoreExpanded)
                                        componentBuilt.ViewMoreExpand(viewMoreBetComponentVM);
                                    else
                                        componentBuilt.ViewMoreCollaspse(viewMoreBetComponentVM);
                                };
                            }

                            // Headers, padding and the row itself are appended here for every
                            // offer, including the view-more row when one was added above.
                            componentBuilt.AddRangeBc(initialDisplaylist, false);

                            // And this to `ViewMoreAllListMembers`
                            var allSportListMembersList = new ObservableCollection<IListMember>(dict[allSportListMembersListKey]);
                            // Every member, collapsed or not, is also kept in
                            // ViewMoreAllListMembers.
                            foreach (var member in allSportListMembersList)
                            {
                                componentBuilt.ViewMoreAllListMembers.Add(member);
                            }

                            // Drives the next BuildGroupingList call's decision whether to add
                            // padding, an event header and a column row; it is updated even when
                            // the offer had no outcomes.
                            _previousEvent = offerEvent;

                            offerIndex++;

                            if (HasLine)
                            {
                                // BuildGroupingList creates at most one split row per offer, so
                                // this is that offer's row, or null for an offer without outcomes.
                                var subscriber = allSportListMembersList.Where(member => member is TwoButtonSplitRowWithLabelViewModel).Select(member => member as TwoButtonSplitRowWithLabelViewModel).FirstOrDefault();
                                if (subscriber != null)
                                {
                                    if (Subscribers == null)
                                    {
                                        Subscribers = new Dictionary<string, TwoButtonSplitRowWithLabelViewModel>();   
                                    }

                                    // Keyed by ProviderOfferId; a later offer with the same id
                                    // replaces the stored view model.
                                    Subscribers[offer.ProviderOfferId] = subscriber;
                                    
                                    // lastId and lastOffer end up holding the most recently
                                    // subscribed offer.
                                    lastId = offer.ProviderOfferId;
                                    lastOffer = offer;
                                    
                                    // The row view model is the subscriber and
                                    // "offer-{ProviderOfferId}" the message name; Dispose
                                    // unsubscribes with the same pair taken from Subscribers.
                                    SafeMessagingCenter.Subscribe<object, Offer>(subscriber, $"offer-{offer.ProviderOfferId}", (o, updatedOffer) =>
                                    {
                                        HandleOfferUpdates(updatedOffer, subscriber);
                                    });
                                }
                            }
                        }
                    }

                    // Resetting the row index after each list makes the five-row limit apply per
                    // list rather than across lists.
                    _currentOutcomeRowIndex = 0;
                }
            }

            // With only one member, no end padding is appended.
            if (componentBuilt.Count > 1)
            {
                componentBuilt.Add(new EndOfListPaddingViewModel(topPadding: true));
            }

            return componentBuilt;
        }

        public ALVITIA.Betting.Misc.BetButtonHostPage HostPage { get; set; }
        int _outcomeCellRowCount;
        int _currentOfferListCount;

        const string initialDisplayListKey = "initialDisplayList";
        const string collapsedListKey = "collapsedList";
        const string allSportListMembersListKey = "allSportListMembersList";

        public bool HasLine = false;

        public Dictionary<string, TwoButtonSplitRowWithLabelViewModel> Subscribers = null;

        IGamingNavigationContext _gamingNavigationContext = null;
        readonly ALVITIA.Native.Repositories.ITeamLogosRepository _teamLogosRepository = null;
        ALVITIA.Inf.Native.Interfaces.IAppStorage _appStorage = null;
        bool _playerImagesEnabled;
        bool _playerPagesEnabled;

        public string lastId = null;

        public Offer lastOffer = null;

        AdditionalBetslipTrackingData _trackingData;
        List<string> _previousColumnList;
        Event _previousEvent;

        /// <summary>
        /// Returns three lists under the key constants: members to show at once, members to hide
        /// behind view more, and all members. What it adds depends on _previousEvent,
        /// _previousColumnList, _initialRightSideColumnName and the row counters, so calls must
        /// come in display order.
        /// </summary>
        Dictionary<string, List<IListMember>> BuildGroupingList(Offer offer, Tuple<string, string> eventGroupIdAndName = null, int subcategoryId = -1, string subcategoryName = "", Event offerEvent = null, IGamingNavigationContext navigationContext = null, IAppStorage appStorage = null, IXamarinTracker xamarinTracker = null, bool viewMoreEnabled = false, int offerIndex = 0)
        {
            var initialDisplaylist = new List<IListMember>();
            var collapsedList = new List<IListMember>();
            var allSportListMembersList = new List<IListMember>();

            // An offer without outcomes yields three empty lists and does not advance the row
            // index.
            if (offer.Outcomes.Count == 0)
            {
                return new Dictionary<string, List<IListMember>>
                {
                    { initialDisplayListKey, initialDisplaylist},
                    { collapsedListKey, collapsedList },
                    { allSportListMembersListKey, allSportListMembersList }
                };
            }

            var trackingColumnsList = new List<string>();

            var shouldAddHeaderMembers = EventUtil.EventKey(_previousEvent) != EventUtil.EventKey(offerEvent);
            // Padding separates a new event from the rows before it, so it is skipped for the
            // first event seen.
            if (_previousEvent != null && shouldAddHeaderMembers)
            {
                // Add whitespace to separate previous list items
                allSportListMembersList.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));

                // Headers use the same placement rule as the row that follows them, so a header
                // never ends up shown while its row is collapsed, or the reverse.
                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    // Add extra whitespace to separate previous list items only if it is the beginning of the list
                    initialDisplaylist.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));
                }
                else
                {
                    collapsedList.Add(new EndOfListPaddingViewModel(offerEvent.Name, true));
                }
            }

            // Event name and formatted date are the columns passed to the event header factory.
            trackingColumnsList.Add(offerEvent.Name);
            trackingColumnsList.Add(DateFormattingUtil.FormatDate(offerEvent));

            // An event header is added on the first call of the builder's life or whenever the
            // event changes; it gets top padding only when offerIndex is 0.
            if (_previousEvent == null || (offerEvent != null && _previousEvent != null && EventUtil.EventKey(offerEvent) != EventUtil.EventKey(_previousEvent)))
            {
                // Add the event name
                allSportListMembersList.Add(SportListMemberFactory.CreateBetComponentViewModel(trackingColumnsList, eventGroupIdAndName, subcategoryId, subcategoryName, eventVM: App.EventViewModelFactory.GetViewModel(offerEvent, ALVITIA.SportingEvents.ViewModels.EventViewMode.Matchup, false), topPadding: offerIndex == 0));

                if (ShouldAddToGroupingList(viewMoreEnabled))
                {
                    initialDisplaylist.Add(SportListMemberFactory.CreateBetComponentViewModel(trackingColumnsList, eventGroupIdAndName, subcategoryId, subcategoryName, eventVM: App.EventViewModelFactory.GetViewModel(offerEvent, ALVITIA.SportingEvents.ViewModels.EventViewMode.Matchup, false), topPadding: offerIndex == 0));
                }
                else
                {
                    collapsedList.Add(SportListMemberFactory.CreateBetComponentViewModel(trackingColumnsList, eventGroupIdAndName, subcategoryId, subcategoryName, eventVM: App.EventViewModelFactory.GetViewModel(offerEvent, ALVITIA.SportingEvents.ViewModels.EventViewMode.Matchup, false), topPadding: offerIndex == 0));
                }
            }

            // Add the player header. We only need a column names row for each player, because the list is a player offers list.
            var firstOutcome = offer.Outcomes[0];
            // A missing or hidden second outcome becomes a blank Outcome so both buttons can still
            // be built.
            Outcome secondOutcome = offer.Outcomes.Count > 1 && !(offer.Outcomes[1].Hidden) ? offer.Outcomes[1] : new Outcome();

            string initialRightSideColumnName = null;
            // Example: in a list where no offer has a visible second outcome, an offer whose only
            // outcome is Yes ends with a blank left button and Yes on the right, and the right
            // column is named Yes.
            if (_initialRightSideColumnName == null)
            {
                var swappedOutcome = firstOutcome;
                firstOutcome = secondOutcome;
                secondOutcome = swappedOutcome;
                initialRightSideColumnName = secondOutcome.Label;
            }
            else
            {
                initialRightSideColumnName = _initialRightSideColumnName;
            }

            // Add the header for the columns names in this Betting Market
            // Logic for the row is slightly different to account for missing first outcome sometimes
            if (_mode != TwoWayPlayerPropBuilderMode.AtLeastOrLessThan)
            {
                List<string> columnNamesList = new List<string>
                {
                    "",
                    RegexStringFormatter.RemoveNumbersAndDecimals(firstOutcome.Label ?? "")?.Trim(),
                    RegexStringFormatter.RemoveNumbersAndDecimals(initialRightSideColumnName ?? "")?.Trim()
                };

                bool isNewEvent = offerEvent != null && _previousEvent != null && EventUtil.EventKey(offerEvent) != EventUtil.EventKey(_previousEvent);
                // Entry 0 is always empty, so only the two outcome column names are compared with
                // the last column row added.
                bool isNewColumn = _previousColumnList == null || columnNamesList[1] != _previousColumnList[1] || columnNamesList[2] != _previousColumnList[2];

                bool shouldAddNewColumnsList = isNewEvent || isNewColumn;
                if (shouldAddNewColumnsList)
                {
                    // Column rows are 74 high with player images and 113 without.
                    int imagePlayerDimension = _playerImagesEnabled ? 74 : 113;
                    allSportListMembersList.Add(SportListMemberFactory.CreateBetComponentViewModel(columnNamesList, null, -1, "", null, topPadding: false, height: imagePlayerDimension));
                    
                    if (ShouldAddToGroupingList(viewMoreEnabled))
                    {
                        initialDisplaylist.Add(SportListMemberFactory.CreateBetComponentViewModel(columnNamesList, null, -1, "", null, topPadding: false, height: imagePlayerDimension));
                    }
                    else
                    {
                        collapsedList.Add(SportListMemberFactory.CreateBetComponentViewModel(columnNamesList, null, -1, "", null, topPadding: false, height: imagePlayerDimension));
                    }

                    // Remembered across calls and across offer lists, so identical column names
                    // under the same event produce a single column row.
                    _previousColumnList = columnNamesList;
                }
            }

            // Get our Outcome Label Types
            Betting.Models.OutcomeModel.LabelType firstOutcomeLabelType;

            // OverUnderLabelLine gives OverUnder when player images are shown and OverUnderLine
            // otherwise; unknown modes fall back to Plain.
            switch (_mode)
            {
                case TwoWayPlayerPropBuilderMode.OverUnderLabel:
                    firstOutcomeLabelType = OutcomeModel.LabelType.OverUnderLabel;
                    break;
                case TwoWayPlayerPropBuilderMode.OverUnderLabelLine:
                    firstOutcomeLabelType = _playerImagesEnabled ? OutcomeModel.LabelType.OverUnder : OutcomeModel.LabelType.OverUnderLine;
                    break;
                case TwoWayPlayerPropBuilderMode.PlainLabel:
                    firstOutcomeLabelType = OutcomeModel.LabelType.Plain;
                    break;
                case TwoWayPlayerPropBuilderMode.AtLeastOrLessThan:
                    firstOutcomeLabelType = OutcomeModel.LabelType.AtLeast;
                    break;
                default:
                    firstOutcomeLabelType = OutcomeModel.LabelType.Plain;
                    break;
            }

            // American odds apply unless the user has stored an odds type setting.
            OddsType oddsType = OddsType.AmericanOdds;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            //Outcome Name (Player Name)
            var playerName = firstOutcome.Participant ?? secondOutcome.Participant ?? offer.Label;

            // Both buttons use the same label type; the player name comes from the first outcome's
            // participant, then the second's, then the offer label, and is combined with each
            // outcome label for the accessibility text.
            var member = new TwoButtonSplitRowWithLabelViewModel(new BetButtonViewModel(offerEvent, offer, firstOutcome, new OutcomeModel(firstOutcome, offer.IsSuspended, offer.IsOpen, ((DKCRetirementContract)offer).ProviderId, false), oddsType, HostPage, navigationContext, offerIndex, _trackingData, firstOutcomeLabelType)
            {ColumnAndRowA11yText = $"{firstOutcome?.Label}, {playerName}"},
                                                                    new BetButtonViewModel(offerEvent, offer, secondOutcome, new OutcomeModel(secondOutcome, offer.IsSuspended, offer.IsOpen, ((DKCRetirementContract)offer).ProviderId, false), oddsType, HostPage, navigationContext, offerIndex, _trackingData, firstOutcomeLabelType)
                                                                        {ColumnAndRowA11yText = $"{secondOutcome?.Label}, {playerName}"},
                                                                    playerName, offerEvent.Name, offer.PlayerId, ((DKCRetirementContract)offer).EventGroupId, _playerPagesEnabled);

            allSportListMembersList.Add(member);

            if (ShouldAddToGroupingList(viewMoreEnabled))
            {
                initialDisplaylist.Add(member);
            }
            else
            {
                collapsedList.Add(member);
            }

            // Incremented only after the row is placed, so the headers before row 5 and row 5
            // itself are checked against the same index and go to the collapsed list together.
            _currentOutcomeRowIndex += 1;

            return new Dictionary<string, List<IListMember>>
            {
                { initialDisplayListKey, initialDisplaylist},
                { collapsedListKey, collapsedList },
                { allSportListMembersListKey, allSportListMembersList }
            };
        }

        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId, IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
        }

        /// <summary>
        /// Called for each "offer-{id}" message; it rebuilds a column's button only when no updated
        /// outcome still matches either column's label and line, that is when the lines have moved.
        /// </summary>
        private void HandleOfferUpdates(Offer updatedOffer, TwoButtonSplitRowWithLabelViewModel viewModel)
        {

            bool shouldUpdate = true;

            foreach (Outcome updatedOutcome in updatedOffer.Outcomes)
            {
                if (viewModel.FirstColumn?.OutcomeLabel == updatedOutcome.Label && viewModel.FirstColumn?.Line == updatedOutcome.Line)
                {
                    shouldUpdate = false;
                    continue;
                }

                if (viewModel.SecondColumn?.OutcomeLabel == updatedOutcome.Label && viewModel.SecondColumn?.Line == updatedOutcome.Line)
                {
                    shouldUpdate = false;
                }
            }

            if (!shouldUpdate) return;

            OddsType oddsType = OddsType.AmericanOdds;
            // Relies on _appStorage having been stored by BuildBetComponent, which also registers
            // the subscriptions that lead here.
            if (_appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                oddsType = _appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // Get our Outcome Label Types
            Betting.Models.OutcomeModel.LabelType firstOutcomeLabelType;
            // Unlike BuildGroupingList this ignores _mode, and _playerImagesEnabled reflects the
            // last offer list processed, not necessarily this row's list.
            firstOutcomeLabelType = _playerImagesEnabled ? OutcomeModel.LabelType.OverUnder : OutcomeModel.LabelType.OverUnderLine;

            foreach (Outcome updatedOutcome in updatedOffer.Outcomes)
            {
                // A column is replaced only if its offer name equals the updated offer's label and
                // its outcome label matches; the new button is built with an empty Event rather
                // than the row's original event.
                if (viewModel.FirstColumn?.OfferName == updatedOffer.Label)
                {
                    if (viewModel.FirstColumn?.OutcomeLabel == updatedOutcome.Label)
                    {
                        BetButtonViewModel first = new BetButtonViewModel(new Event(), updatedOffer, updatedOutcome, new OutcomeModel(updatedOutcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, ((DKCRetirementContract)updatedOffer).ProviderId, false), oddsType, HostPage, _gamingNavigationContext, viewModel.FirstColumn.OfferIndex, _trackingData, firstOutcomeLabelType);
                        viewModel.FirstColumn = first;
                        // Raises a change with a null property name, which PropertyChanged
                        // listeners treat as all properties having changed.
                        viewModel.OnPropertyChanged(null);
                        // Skips the second-column check so one outcome cannot replace both
                        // columns.
                        continue;
                    }
                }

                if (viewModel.SecondColumn?.OfferName == updatedOffer.Label)
                {
                    if (viewModel.SecondColumn?.OutcomeLabel == updatedOutcome.Label)
                    {
                        BetButtonViewModel second = new BetButtonViewModel(new Event(), updatedOffer, updatedOutcome, new OutcomeModel(updatedOutcome, updatedOffer.IsSuspended, updatedOffer.IsOpen, ((DKCRetirementContract)updatedOffer).ProviderId, false), oddsType, HostPage, _gamingNavigationContext, viewModel.FirstColumn.OfferIndex, _trackingData, firstOutcomeLabelType);
                        viewModel.SecondColumn = second;
                        viewModel.OnPropertyChanged(null);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every message subscription recorded in Subscribers during BuildBetComponent.
        /// </summary>
        public void Dispose()
        {
            // Subscribers stays null when HasLine was never true or no row qualified, so there is
            // nothing to remove.
            if (Subscribers == null) return;

            foreach (var subjectLineViewModelPair in Subscribers)
            {
                SafeMessagingCenter.Unsubscribe<object, Offer>(subjectLineViewModelPair.Value, $"offer-{subjectLineViewModelPair.Key}");
            }
        }
    }
}
