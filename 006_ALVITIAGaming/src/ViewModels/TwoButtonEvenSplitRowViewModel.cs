/*
 * A fixed-height list row that holds two bet button view models side by side. The row's
 * ProviderOfferId comes from the first button, or from the second when the first is null or has
 * none. Dispose passes disposal on to both buttons and clears them.
 */
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using System;

namespace ALVITIA.Gaming.ViewModels
{
    public class TwoButtonEvenSplitRowViewModel : BaseViewModel, IListMember, IDisposable, IHasFastMarketSupport
    {
		BetButtonViewModel _outcomeOne;
		BetButtonViewModel _outcomeTwo;

        #region --- Constructor ---
        public TwoButtonEvenSplitRowViewModel (BetButtonViewModel outcomeOne, BetButtonViewModel outcomeTwo, string searchableString)
        {
            // For example, if outcomeOne is null and outcomeTwo has offer id "x", the row's id is
            // "x"; if both are null, it is null.
            ProviderOfferId = outcomeOne?.ProviderOfferId ?? outcomeTwo?.ProviderOfferId;

            _outcomeOne = outcomeOne;
            _outcomeTwo = outcomeTwo;

            SearchableString = searchableString;
        }

        /// <summary>
        /// Either outcome may be null here; Dispose skips a missing one.
        /// </summary>
        public void Dispose ()
        {
			OutcomeOne?.Dispose ();
			// Clearing through the property setter raises change notifications, so bound views let
			// go of the disposed buttons.
			OutcomeOne = null;

			OutcomeTwo?.Dispose ();
			OutcomeTwo = null;
        }
        #endregion

        #region --- Facades service calling data sources ---
        public BetButtonViewModel OutcomeOne
		{
			get => _outcomeOne;
			set => SetProperty (ref _outcomeOne, value);
		}

		public BetButtonViewModel OutcomeTwo
		{
			get => _outcomeTwo;
			set => SetProperty (ref _outcomeTwo, value);
		}

		/// <summary>
		/// The row height is fixed at 56, whatever the buttons contain.
		/// </summary>
		public double ListMemberHeight => 56;

		public string SearchableString { get; set; }

		public bool IsAddedViaUpdate { get; set; }
        #endregion

		public string ProviderOfferId { get; set; }
    }
}
