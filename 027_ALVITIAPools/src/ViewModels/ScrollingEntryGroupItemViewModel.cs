/*
 * Turns one entry group's pick items into row view models and sorts them into live, final and
 * upcoming lists for display. UpdateEntryGroup, reached through InitGrid or called directly, asks
 * the pick-set renderer for the group's items and builds one EntryGroupItemViewModel per
 * MatchOutcomePickItem and one IndividualEventGridViewModel per TextBasedPickItem. It then stores
 * them in AllEntries, splits them with RefreshGroupItems and raises a "load" TrackEvent. Later
 * pushed updates go through the UpdateGridItem overloads, which patch both the matching row and
 * the stored EntryGroup model. Clicks on match rows are relayed through TrackEvent with the screen
 * name added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools.ViewModels
{
    public class ScrollingEntryGroupItemViewModel : BaseViewModel
    {
        #region Objects

        readonly IGamingNavigationContext _navigationContext;
        readonly IPickSetRendering _pickSetRendering;
        readonly ISportCustomizer _sportCustomizer;
        readonly DKPoolsSportingEvent _currentSport;

        /// <summary>
        /// Replaced on every UpdateEntryGroup call; the UpdateGridItem overloads and
        /// GetPickItemGroupings read its PickItemDetails, so a group must be set before they run.
        /// </summary>
        EntryGroup _entryGroup;
        /// <summary>
        /// Fixed at construction and used only to choose which list UpdateGridItem searches; rows
        /// take their type from the group's own PickSetTypeId instead.
        /// </summary>
        PoolsPickSetTypes _pickSetTypeId;
        string _trackingScreen;

        /// <summary>
        /// Each of the four sequences holds the same row instances; the live, final and upcoming
        /// ones are filtered views built over AllEntries.
        /// </summary>
        IEnumerable<BaseViewModel> _allEntries;
        IEnumerable<BaseViewModel> _liveEntries;
        IEnumerable<BaseViewModel> _finalEntries;
        IEnumerable<BaseViewModel> _upcomingEntries;

        bool _fullSize;
        bool _pickDistributionFlag;

        #endregion

        #region Properties

        public IEnumerable<BaseViewModel> UpcomingEntries
        {
            get => _upcomingEntries;
            set => SetProperty(ref _upcomingEntries, value);
        }

        public IEnumerable<BaseViewModel> LiveEntries
        {
            get => _liveEntries;
            set => SetProperty(ref _liveEntries, value);
        }

        public IEnumerable<BaseViewModel> FinalEntries
        {
            get => _finalEntries;
            set => SetProperty(ref _finalEntries, value);
        }

        public IEnumerable<BaseViewModel> AllEntries
        {
            get => _allEntries;
            set => SetProperty(ref _allEntries, value);
        }

        /// <summary>
        /// Usable only after AllEntries has been assigned by UpdateEntryGroup, because OfType on a
        /// null source throws.
        /// </summary>
        public IEnumerable<EntryGroupItemViewModel> EntryGroupItems => _allEntries.OfType<EntryGroupItemViewModel>();

        public IEnumerable<IndividualEventGridViewModel> IndividualEntries => _allEntries.OfType<IndividualEventGridViewModel>();

        #endregion

        #region Events

        public event EventHandler<(string eventName, Dictionary<string, object> args)> TrackEvent;

        #endregion

        #region Constructor
        public ScrollingEntryGroupItemViewModel(
            IGamingNavigationContext navigationContext,
            IPickSetRendering pickSetRendering,
            EntryGroup entryGroup,
            ISportCustomizer sportCustomizer,
            DKPoolsSportingEvent currentSport,
            bool pickDistributionFlag,
            PoolsPickSetTypes pickSetType,
            string trackingScreen)
            {
			// The sport customizer is called at once, so it cannot be null.
			_sportCustomizer = sportCustomizer;
            _currentSport = currentSport;
            _fullSize = _sportCustomizer.SupportLongFormForGamePickerAndResults(_currentSport);

            _entryGroup = entryGroup;
            _pickSetRendering = pickSetRendering;

            _navigationContext = navigationContext;
            _trackingScreen = trackingScreen;

            _pickSetTypeId = pickSetType;
            _pickDistributionFlag = pickDistributionFlag;
        }

        void EntryGroupUpdated()
        {
            // Any exception from building the parameters or from a handler is discarded, so a
            // tracking failure does not escape UpdateEntryGroup.
            try
            {
                // The last argument is true when at least one row is in LiveEntries, which
                // enumerates that filter again.
                TrackEvent?.Invoke(this, (eventName: "pools", args: TrackingUtility.CreateViewOddsEventParameters("load", _trackingScreen, null, null, null, LiveEntries.Count() > 0)));
            }
            catch { }
        }

        void TrackClick(object sender, (string, Dictionary<string, object>) props)
        {
            // If the dictionary in the tuple is null, the exception is discarded and no event is
            // raised.
            try
            {
                // Overwrites any existing "screen" key in the row's own dictionary before the
                // event is passed on with this view model as sender.
                props.Item2["screen"] = _trackingScreen;
                TrackEvent?.Invoke(this, props);
            }
            catch { }
        }

        /// <summary>
        /// Assigns through the properties, so property-changed notification is raised for
        /// LiveEntries, FinalEntries and UpcomingEntries.
        /// </summary>
        public void RefreshGroupItems()
        {
            // These are deferred LINQ queries: the IsLive and EventStatus checks run again each
            // time a bucket is enumerated, so they show a row's current state, but nothing raises
            // a change when that state moves.
            IEnumerable<BaseViewModel> liveOutcomes = EntryGroupItems.Where(x => x.IsLive).Cast<BaseViewModel>();
            IEnumerable<BaseViewModel> liveIndividuals = IndividualEntries.Where(x => x.EventStatus == DKPoolsEventStatus.InProgress).Cast<BaseViewModel>();
            // A match row with none of IsLive, IsFinal or IsUpcoming set appears in no bucket, and
            // one with several set appears in each of them.
            LiveEntries = liveOutcomes.Concat(liveIndividuals);

            IEnumerable<BaseViewModel> finalOutcomes = EntryGroupItems.Where(x => x.IsFinal).Cast<BaseViewModel>();
            IEnumerable<BaseViewModel> finalIndividuals = IndividualEntries.Where(x => x.EventStatus == DKPoolsEventStatus.Final).Cast<BaseViewModel>();
            FinalEntries = finalOutcomes.Concat(finalIndividuals);

            IEnumerable<BaseViewModel> upcomingOutcomes = EntryGroupItems.Where(x => x.IsUpcoming).Cast<BaseViewModel>();
            IEnumerable<BaseViewModel> upcomingIndividuals = IndividualEntries.Where(x => x.EventStatus == DKPoolsEventStatus.Upcoming).Cast<BaseViewModel>();
            UpcomingEntries = upcomingOutcomes.Concat(upcomingIndividuals);
        }

        /// <summary>
        /// Builds rows from the group passed to the constructor, using the constructor's
        /// pick-distribution flag.
        /// </summary>
        public void InitGrid()
        {
            // A view model built with a null group keeps AllEntries unset until UpdateEntryGroup
            // is called directly.
            if (_entryGroup != null)
            {
                UpdateEntryGroup(_entryGroup, _pickDistributionFlag);
            }
        }

        public void UpdateGridItem(MatchOutcomePickItem pickItem)
        {
            // Only the first row whose pick item id matches is updated; if none matches, only the
            // stored model below is patched.
            var multiOutcomeItems = EntryGroupItems.Where(x => x.OutcomePickItem.PickItemId == pickItem.PickItemId).ToList();
            if (multiOutcomeItems.Count > 0)
            {
                multiOutcomeItems[0].UpdateDataFromPusher(pickItem);
            }

            var mopList = new List<MatchOutcomePickItem>();
            // Bracket groups keep their items in MatchBracketPickItems and all other types in
            // MatchOutcomePickItems, so the stored item is searched in the list that matches the
            // constructor's pick-set type.
            if (_pickSetTypeId == PoolsPickSetTypes.Brackets)
            {
                mopList = _entryGroup.PickItemDetails.MatchBracketPickItems.Where(x => x.PickItemId == pickItem.PickItemId).ToList();
            }
            else
            {
                mopList = _entryGroup.PickItemDetails.MatchOutcomePickItems.Where(x => x.PickItemId == pickItem.PickItemId).ToList();
            }

            if (mopList.Count > 0)
            {
                var mop = mopList[0];
                mop.MatchStatusText = pickItem.MatchStatusText;
                mop.MatchStatus = pickItem.MatchStatus;

                // Each pushed outcome copies its Score and CorrectOutcome onto the first stored
                // outcome with the same id; pushed outcomes with no match are ignored.
                foreach (var itemOutcome in pickItem.Outcomes)
                {
                    var moList = mop.Outcomes.Where(x => x.pickItemOutcomeId == itemOutcome.pickItemOutcomeId).ToList();
                    if (moList.Count > 0)
                    {
                        var mo = moList[0];
                        mo.Score = itemOutcome.Score;
                        mo.CorrectOutcome = itemOutcome.CorrectOutcome;
                    }
                }
            }
        }

        public void UpdateGridItem(TextBasedPickItem pickItem)
        {
            // Mirrors the match overload for text-based items: the first matching row gets the
            // pushed data, then the stored item's status and outcome flags are overwritten.
            var individualEvents = IndividualEntries.Where(x => x.TextBasedPickItem.PickItemId == pickItem.PickItemId).ToList();
            if (individualEvents.Any())
            {
                individualEvents[0].UpdateDataFromPusher(pickItem);
            }

            var textBasedPickItems = _entryGroup.PickItemDetails.TextBasedPickItems.Where(x => x.PickItemId == pickItem.PickItemId).ToList();
            if (textBasedPickItems.Any())
            {
                var texBasedPickItem = textBasedPickItems[0];
                texBasedPickItem.PickItemStatus = pickItem.PickItemStatus;

                // Only CorrectOutcome is copied for each outcome; for example, a pushed outcome
                // whose id is absent from the stored item changes nothing.
                pickItem.Outcomes.ForEach(newOutcome =>
                {
                    var matchingOutcomes = texBasedPickItem.Outcomes.Where(outcome => outcome.PickItemOutcomeId == newOutcome.PickItemOutcomeId).ToList();
                    if (matchingOutcomes.Any())
                    {
                        matchingOutcomes.First().CorrectOutcome = newOutcome.CorrectOutcome;
                    }
                });
            }
        }

        public List<PickItemGrouping> GetPickItemGroupings() => _entryGroup.PickItemDetails.PickItemGroupings;

        public void UpdateEntryGroup(EntryGroup entryGroup, bool pickDistributionFlag = false)
        {
            _entryGroup = entryGroup;

            var allEntries = new List<BaseViewModel>();
            // One Random instance is shared by every match row built in this pass.
            var rnd = new Random();

            // The renderer decides which pick items become rows and in what order; the group's
            // PickSetStatus is parsed once and given to every individual row.
            var renderer = _pickSetRendering.RendererForPickSetDisplay(entryGroup.PickItemDetails);
            var eventStatus = EventStatusType.FromString(entryGroup.PickItemDetails.PickSetStatus);
            // A reservation group gets no rows, so AllEntries becomes an empty list and every
            // bucket is empty.
            if (!entryGroup.IsReservation)
            {
                renderer.PickItems.ForEach(pickItem =>
                {
                    // The exact runtime type is compared, so a subclass of either pick-item type
                    // matches neither branch, and items of any other type are skipped.
                    if (typeof(MatchOutcomePickItem) == pickItem.GetType())
                    {
                        var entryGroupItemViewModel = new EntryGroupItemViewModel(
                            _navigationContext,
                            (MatchOutcomePickItem)pickItem,
                            rnd,
                            (PoolsPickSetTypes)entryGroup.PickItemDetails.PickSetTypeId,
                            pickDistributionFlag,
                            _currentSport);

                        // Only match rows are wired to TrackClick; individual rows are created
                        // without a click subscription.
                        entryGroupItemViewModel.TrackClick += TrackClick;
                        allEntries.Add(entryGroupItemViewModel);
                    }
                    else if (typeof(TextBasedPickItem) == pickItem.GetType())
                    {
                        var textBasedPickItem = (TextBasedPickItem)pickItem;
                        // Boxing is on unless the group says otherwise: BoxingDisabled null gives
                        // canBox true, true gives false, and false gives true.
                        var boxingEnabled = true;

                        if (entryGroup.PickItemDetails.BoxingDisabled.HasValue)
                        {
                            boxingEnabled = !entryGroup.PickItemDetails.BoxingDisabled.Value;
                        }

                        allEntries.Add(new IndividualEventGridViewModel(
                            textBasedPickItem: textBasedPickItem,
                            eventStatus: eventStatus,
                            canBox: boxingEnabled, isEdit: false));
                    }
                });
            }

            // AllEntries must be assigned before RefreshGroupItems, because the buckets are built
            // from _allEntries.
            AllEntries = allEntries;

            RefreshGroupItems();
            EntryGroupUpdated();
        }

        #endregion
    }
}
