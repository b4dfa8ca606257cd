/*
 * A list row for a one-way player prop: one bet button, a label, and the player id, event group id
 * and player-page flag used by the player image component. The constructor assigns the button and
 * label directly but sets the player fields through their setters. `Dispose` disposes the button
 * and clears it.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.BetComponents;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class OneWayPlayerPropsViewModel : BaseViewModel, IListMember, IPlayerImageComponentViewModel
    {
        private BetButtonViewModel _firstColumn;
        private string _label;
        private string _playerId;
        private string _eventGroupId;
        private bool _playerPageEnabled;

        public double ListMemberHeight { get => 56.0; }

        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public OneWayPlayerPropsViewModel(BetButtonViewModel firstColumn, string label, string searchableString,
                string playerId = null, string eventGroupId = null, bool playerPageEnabled = false)
        {
            _firstColumn = firstColumn;
            _label = label;
            PlayerId = playerId;
            EventGroupId = eventGroupId;
            PlayerPageEnabled = playerPageEnabled;
            SearchableString = searchableString;
        }

        public void Dispose()
        {
            FirstColumn?.Dispose();
            FirstColumn = null;
        }

        /// <summary>
        /// `FirstColumn`, `Label` and `PlayerId` raise notifications on every set, while
        /// `EventGroupId` and `PlayerPageEnabled` go through `SetProperty`.
        /// </summary>
        public BetButtonViewModel FirstColumn
        {
            get { return _firstColumn; }
            set
            {
                _firstColumn = value;
                OnPropertyChanged(nameof(FirstColumn));
            }
        }

        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                OnPropertyChanged(nameof(Label));
            }
        }

        public string PlayerId
        {
            get { return _playerId; }
            set
            {
                _playerId = value;
                OnPropertyChanged(nameof(PlayerId));
            }
        }
        public string EventGroupId
        {
            get { return _eventGroupId; }
            set { SetProperty(ref _eventGroupId, value); }
        }
        public bool PlayerPageEnabled
        {
            get { return _playerPageEnabled; }
            set { SetProperty(ref _playerPageEnabled, value); }
        }
        /// <summary>
        /// A plain auto-property that raises no change notification, so bindings read whatever
        /// value was last set.
        /// </summary>
        public bool ShouldShowFeatureBubble { get; set; }
    }
}
