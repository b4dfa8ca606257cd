/*
 * A list row holding a single bet button with a fixed height of 56.0. It copies the button's
 * `ProviderOfferId` at construction, and `Dispose` disposes the button and clears it.
 */
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class OneButtonEvenSplitRowViewModel : BaseViewModel, IListMember, IHasFastMarketSupport
    {
        private BetButtonViewModel _outcomeOne;

        public double ListMemberHeight { get => 56.0; }
        public bool IsAddedViaUpdate { get; set; }

        public string SearchableString { get; set; }
        public string ProviderOfferId { get; set; }

        public OneButtonEvenSplitRowViewModel(BetButtonViewModel outcomeOne, string searchableString)
        {
            _outcomeOne = outcomeOne;
            // A null outcome leaves `ProviderOfferId` null instead of throwing; the id is not
            // refreshed when `OutcomeOne` is later replaced.
            ProviderOfferId = outcomeOne?.ProviderOfferId;
            SearchableString = searchableString;
        }

        public void Dispose()
        {
            // Calling Dispose twice, or with a null outcome, does nothing further.
            OutcomeOne?.Dispose();
            OutcomeOne = null;
        }

        public BetButtonViewModel OutcomeOne
        {
            get { return _outcomeOne; }
            set { SetProperty(ref _outcomeOne, value); }
        }

        
    }
}
