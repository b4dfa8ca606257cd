/*
 * A labelled list row with one bet button that can swap its main-line button for a staged
 * replacement. An updater stores the new button in `UpdatedMainLineButton` and sets
 * `HasMainLineUpdated`. `UpdateMainLine` then moves it into `FirstColumn`, raises a change for
 * every property and clears the staging state. Player and event group fields serve the player
 * image component. `Dispose` handles only the current `FirstColumn`.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.BetComponents;
using ALVITIA.Native.Api.BetOffers.Contracts;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class OneButtonSplitRowWithLabelExpandableViewModel : BaseViewModel, IListMember, IPlayerImageComponentViewModel
    {
        private BetButtonViewModel _firstColumn;
        private string _label;
        private string _playerId;
        private string _eventGroupId;
        private bool _playerPageEnabled;
        private bool _isExpandable;
        /// <summary>
        /// These two staging fields raise no change notifications; their only reader here is
        /// `UpdateMainLine`.
        /// </summary>
        private bool _hasMainLineUpdated;
        private BetButtonViewModel _updatedMainLineButton;

        public double ListMemberHeight { get => 52.0; }
        public Thickness CellMargin { get; set; }
        public ViewMoreInlineViewModel ViewMore { get; set; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public OneButtonSplitRowWithLabelExpandableViewModel(BetButtonViewModel firstColumn, string label, string searchableString, 
                string playerId = null, string eventGroupId = null, bool playerPageEnabled = false)
        {
            _firstColumn = firstColumn;
            _label = label;
            SearchableString = searchableString;
            // The player fields go through their setters and so raise notifications during
            // construction, while `_firstColumn` and `_label` are assigned directly.
            PlayerId = playerId;
            EventGroupId = eventGroupId;
            PlayerPageEnabled = playerPageEnabled;
        }

        /// <summary>
        /// Only `FirstColumn` is disposed here; `UpdatedMainLineButton` and the `AlternateLines`
        /// rows are left as they are.
        /// </summary>
        public void Dispose()
        {
            FirstColumn?.Dispose();
            FirstColumn = null;
        }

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

        public bool IsExpandable
        {
            get { return _isExpandable; }
            set
            {
                _isExpandable = value;
                OnPropertyChanged(nameof(IsExpandable));
            }
        }

        public bool HasMainLineUpdated
        {
            get { return _hasMainLineUpdated; }
            set { _hasMainLineUpdated = value; }
        }

        public BetButtonViewModel UpdatedMainLineButton
        {
            get { return _updatedMainLineButton; }
            set { _updatedMainLineButton = value; }
        }

        public List<OneButtonSplitRowWithLabelExpandableViewModel> AlternateLines { get; set; }
        public Offer UpdatedOffer { get; set; }
        public bool IsMainLine { get; set; }

        /// <summary>
        /// `OnPropertyChanged(null)` signals that every property may have changed. Because the
        /// staging values are cleared afterwards, a second call before a new button is staged sets
        /// `FirstColumn` to null.
        /// </summary>
        public void UpdateMainLine()
        {
            FirstColumn = UpdatedMainLineButton;
            OnPropertyChanged(null);

            UpdatedMainLineButton = null;
            HasMainLineUpdated = false;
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
        public bool ShouldShowFeatureBubble { get; set; }
        public AdditionalBetslipTrackingData TrackingData { get; set; }
	}
}
