/*
 * A labelled two-button list row that can swap in a new main line. New buttons are first staged in
 * UpdatedMainLineLeftButton and UpdatedMainLineRightButton, with HasMainLineUpdated set.
 * UpdateMainLine then moves them into the columns, refreshes all bindings and clears the staging.
 * The staging properties raise no change notifications, so staging alone leaves the view
 * unchanged. The row can also carry alternate lines, an updated offer, an inline view-more model
 * and betslip tracking data for other code to use.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class TwoButtonSplitRowWithLabelExpandableViewModel : BaseViewModel, IListMember, IDisposable
    {
		BetButtonViewModel _firstColumn;
		BetButtonViewModel _secondColumn;
		string _label;
		string _playerId;
		string _eventGroupId;

		bool _playerPageEnabled;
		bool _isExpandable;

		/// <summary>
		/// The flag and the two staged buttons below are plain stores with no notification; only
		/// UpdateMainLine makes their values visible.
		/// </summary>
		bool _hasMainLineUpdated;
		BetButtonViewModel _updatedMainLineLeftButton;
		BetButtonViewModel _updatedMainLineRightButton;

		#region --- Constructor ---
		public TwoButtonSplitRowWithLabelExpandableViewModel (BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, string label, string searchableString, string playerId = null, string eventGroupId = null, bool playerPageEnabled = false)
        {
			_firstColumn = firstColumn;
			_secondColumn = secondColumn;
			_label = label;
			SearchableString = searchableString;
			PlayerId = playerId;
			EventGroupId = eventGroupId;
			PlayerPageEnabled = playerPageEnabled;
		}

		/// <summary>
		/// Disposes both column buttons, then clears them through the setters so bindings drop
		/// them.
		/// </summary>
		public void Dispose ()
        {
			FirstColumn?.Dispose ();
			SecondColumn.Dispose ();
			FirstColumn = null;
			SecondColumn = null;
        }
        #endregion

        #region --- Facades service calling data sources ---
        /// <summary>
        /// The setter raises a change on every assignment, even when the same button is assigned
        /// again.
        /// </summary>
        public BetButtonViewModel FirstColumn
        {
            get => _firstColumn;
            set { _firstColumn = value; OnPropertyChanged(nameof(FirstColumn)); }
        }

        public BetButtonViewModel SecondColumn
        {
            get => _secondColumn;
            set { _secondColumn = value; OnPropertyChanged(nameof(SecondColumn)); }
        }

        public string Label
        {
            get => _label;
            set { _label = value; OnPropertyChanged(nameof(Label)); }
        }

        public bool IsExpandable
        {
            get => _isExpandable;
            set { _isExpandable = value; OnPropertyChanged(nameof(IsExpandable)); }
		}

		public bool HasMainLineUpdated
        {
			get => _hasMainLineUpdated;
			set => _hasMainLineUpdated = value;
        }

		public BetButtonViewModel UpdatedMainLineLeftButton
        {
			get => _updatedMainLineLeftButton;
			set => _updatedMainLineLeftButton = value;
        }

		public BetButtonViewModel UpdatedMainLineRightButton
		{
			get => _updatedMainLineRightButton;
			set => _updatedMainLineRightButton = value;
        }

		/// <summary>
		/// Holds rows of this same type; nothing in this class reads or changes the list.
		/// </summary>
		public List<TwoButtonSplitRowWithLabelExpandableViewModel> AlternateLines { get; set; }

		public Offer UpdatedOffer { get; set; }

		public bool IsMainLine { get; set; }

		/// <summary>
		/// The row height is fixed at 52, which is shorter than the 56 of the other two-button
		/// rows.
		/// </summary>
		public double ListMemberHeight => 52;
        
        public Thickness CellMargin { get; set; }

        public ViewMoreInlineViewModel ViewMore { get; set; }

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        /// <summary>
        /// Callers should stage both buttons first: a null staged button becomes a null column.
        /// </summary>
        public void UpdateMainLine()
        {
			FirstColumn = UpdatedMainLineLeftButton;
			SecondColumn = UpdatedMainLineRightButton;

			// A null property name tells INotifyPropertyChanged listeners that every property may
			// have changed, so all bindings on the row refresh after the swap.
			OnPropertyChanged(null);

			// The chained assignment clears both staged buttons and resets the flag, so a second
			// call without new staging would null the columns.
			UpdatedMainLineLeftButton = UpdatedMainLineRightButton = null;
			HasMainLineUpdated = false;
        }

		public string PlayerId
        {
			get => _playerId;
			set { _playerId = value; OnPropertyChanged(nameof(PlayerId)); }
        }

        public string EventGroupId
		{
			get => _eventGroupId;
			set => SetProperty(ref _eventGroupId, value);
		}

		public bool PlayerPageEnabled
		{
			get => _playerPageEnabled;
			set => SetProperty(ref _playerPageEnabled, value);
		}

		public AdditionalBetslipTrackingData TrackingData { get; set; }
        #endregion
    }
}
