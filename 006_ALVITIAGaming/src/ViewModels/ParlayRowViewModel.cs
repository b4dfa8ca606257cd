/*
 * Base list row for parlays: three bet buttons plus the event they belong to. The constructor
 * derives the searchable string and two ids from the event, and those ids carry `TrackProperty`
 * tags for the event tracker. Each column and event setter notifies on every assignment.
 * Subclasses override the 60.0 height and `Dispose`.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class ParlayRowViewModel : BaseViewModel, IListMember
    {
        private BetButtonViewModel _firstColumn;
        private BetButtonViewModel _secondColumn;
        private BetButtonViewModel _thirdColumn;
        private EventViewModel _eventViewModel;

        public virtual double ListMemberHeight { get => 60.0; }

        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        /// <summary>
        /// `eventViewModel` must not be null, and its `EventModel` must be a
        /// `DKCRetirementContract`; any other type makes the cast throw. Missing ids become "". The
        /// ids are read through the `EventViewModel` property, so `_eventViewModel` must be
        /// assigned first.
        /// </summary>
        public ParlayRowViewModel(BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, BetButtonViewModel thirdColumn, EventViewModel eventViewModel)
        {
            _firstColumn = firstColumn;
            _secondColumn = secondColumn;
            _thirdColumn = thirdColumn;
            _eventViewModel = eventViewModel;
            SearchableString = eventViewModel.EventName;
            ProviderEventId = EventViewModel.ProviderEventId ?? "";
            EventId = ((DKCRetirementContract)EventViewModel.EventModel).EventId ?? "";
        }

        /// <summary>
        /// There are no null checks, so all four members must be set. Because the fields are
        /// cleared after disposal, a second call throws `NullReferenceException`.
        /// </summary>
        public virtual void Dispose()
        {
            _firstColumn.Dispose();
            _firstColumn = null;
            _secondColumn.Dispose();
            _secondColumn = null;
            _thirdColumn.Dispose();
            _thirdColumn = null;
            _eventViewModel.Dispose();
            _eventViewModel = null;
        }

        public BetButtonViewModel FirstColumn
        {
            get
            {
                return _firstColumn;
            }
            set
            {
                _firstColumn = value;
                OnPropertyChanged(nameof(FirstColumn));
            }
        }

        public BetButtonViewModel SecondColumn
        {
            get
            {
                return _secondColumn;
            }
            set
            {
                _secondColumn = value;
                OnPropertyChanged(nameof(SecondColumn));
            }
        }

        public BetButtonViewModel ThirdColumn
        {
            get
            {
                return _thirdColumn;
            }
            set
            {
                _thirdColumn = value;
                OnPropertyChanged(nameof(ThirdColumn));
            }
        }

        public EventViewModel EventViewModel
        {
            get
            {
                return _eventViewModel;
            }
            set
            {
                _eventViewModel = value;
                OnPropertyChanged(nameof(EventViewModel));
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification.
        /// </summary>
        public bool IsBettingSplitsBelow { get; set; }

        [TrackProperty("ProviderEventId")]
        public string ProviderEventId { get; set; }

        [TrackProperty("EventId")]
        public string EventId { get; set; }
    }
}
