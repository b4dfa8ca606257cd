/*
 * List row of fixed height 56 with three bet-button columns and a label. It also carries the
 * player id, event group id and player-page flag needed by the player image component. Columns and
 * the label notify on every assignment, while PlayerId and EventGroupId notify through
 * SetProperty. The row owns its three buttons and disposes them.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.BetComponents;

namespace ALVITIA.Gaming.ViewModels
{
    public class ThreeButtonSplitRowWithLabelViewModel: BaseViewModel, IListMember, IPlayerImageComponentViewModel
    {
        private BetButtonViewModel _firstColumn;
        private BetButtonViewModel _secondColumn;
        private BetButtonViewModel _thirdColumn;
        private string _label;
        private string _playerId;
        private string _eventGroupId;

        public double ListMemberHeight => 56;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public ThreeButtonSplitRowWithLabelViewModel(BetButtonViewModel firstColumn, BetButtonViewModel secondColumn,
            BetButtonViewModel thirdColumn, string label, string searchableString, string playerId = null, string eventGroupId = null,
            bool playerPageEnabled = false)
        {
            // Fields are assigned directly because nothing is bound yet. PlayerId and EventGroupId
            // go through their setters.
            _firstColumn = firstColumn;
            _secondColumn = secondColumn;
            _thirdColumn = thirdColumn;
            _label = label;
            SearchableString = searchableString;
            PlayerPageEnabled = playerPageEnabled;
            PlayerId = playerId;
            EventGroupId = eventGroupId;
        }

        /// <summary>
        /// Each column is disposed without a null check, so all three must be set. A null column
        /// throws, and the columns after it are neither disposed nor cleared.
        /// </summary>
        public void Dispose()
        {
            FirstColumn.Dispose();
            FirstColumn = null;
            SecondColumn.Dispose();
            SecondColumn = null;
            ThirdColumn.Dispose();
            ThirdColumn = null;
        }

        /// <summary>
        /// Unlike PlayerId, these setters raise a change even when the value is unchanged.
        /// </summary>
        public BetButtonViewModel FirstColumn
        {
            get => _firstColumn;
            set
            {
                _firstColumn = value;
                OnPropertyChanged();
            }
        }

        public BetButtonViewModel SecondColumn
        {
            get => _secondColumn;
            set
            {
                _secondColumn = value;
                OnPropertyChanged();
            }
        }

        public BetButtonViewModel ThirdColumn
        {
            get => _thirdColumn;
            set
            {
                _thirdColumn = value;
                OnPropertyChanged();
            }
        }

        public string Label
        {
            get => _label;
            set
            {
                _label = value;
                OnPropertyChanged();
            }
        }
        
        public string PlayerId
        {
            get => _playerId;
            set => SetProperty(ref _playerId, value);
        }

        public string EventGroupId
        {
            get => _eventGroupId;
            set => SetProperty(ref _eventGroupId, value);
        }

        public bool PlayerPageEnabled { get; }

        /// <summary>
        /// A plain auto-property, so changing it raises no notification.
        /// </summary>
        public bool ShouldShowFeatureBubble { get; set; }

    }
}
