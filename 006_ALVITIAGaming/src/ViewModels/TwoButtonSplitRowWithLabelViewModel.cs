/*
 * A labelled list row with two bet buttons and the player data that the player image component
 * interface needs. Player id, event group id and the player page flag notify bindings when they
 * change. The row height is fixed at 56. Dispose disposes both column buttons and clears them.
 */
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.BetComponents;
using System;

namespace ALVITIA.Gaming.ViewModels
{
	public class TwoButtonSplitRowWithLabelViewModel : BaseViewModel, IListMember, IDisposable, IPlayerImageComponentViewModel
	{
		BetButtonViewModel _firstColumn;
		BetButtonViewModel _secondColumn;
		string _label;
		string _playerId;
		string _eventGroupId;
        bool _playerPageEnabled;

        #region --- Constructor ---
        /// <summary>
        /// The columns and label are written straight to their fields, so construction raises no
        /// notifications for them. The player values go through their setters. The parameter
        /// playerPagesEnabled feeds PlayerPageEnabled.
        /// </summary>
        public TwoButtonSplitRowWithLabelViewModel (BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, string label, string searchableString, 
			string playerId = null, string eventGroupId = null, bool playerPagesEnabled = false)
        {
            _firstColumn = firstColumn;
            _secondColumn = secondColumn;
            _label = label;
			PlayerId = playerId;
			EventGroupId = eventGroupId;
			PlayerPageEnabled = playerPagesEnabled;
            SearchableString = searchableString;
		}

		/// <summary>
		/// Each button is disposed before its property is cleared, and clearing raises a change so
		/// bound views release it.
		/// </summary>
		public void Dispose ()
        {
			FirstColumn.Dispose ();
			FirstColumn = null;

			SecondColumn.Dispose ();
			SecondColumn = null;
        }
        #endregion

        #region --- Facades service calling data sources ---
        public BetButtonViewModel FirstColumn
        {
            get => _firstColumn;
            set { _firstColumn = value; OnPropertyChanged (nameof (FirstColumn)); }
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

		public double ListMemberHeight => 56;

		public string SearchableString { get; set; }

		public bool IsAddedViaUpdate { get; set; }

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

		/// <summary>
		/// A plain auto-property: changing it after binding does not notify the view.
		/// </summary>
		public bool ShouldShowFeatureBubble { get; set; }
        #endregion
    }
}
