/*
 * List row of fixed height 56 that holds three bet buttons, each exposed through a notifying
 * property. The row takes its provider offer id from its buttons and owns them, disposing each one
 * in Dispose.
 */
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class ThreeButtonEvenSplitRowViewModel: BaseViewModel, IListMember, IHasFastMarketSupport
    {
        private BetButtonViewModel _outcomeOne;
        private BetButtonViewModel _outcomeTwo;
        private BetButtonViewModel _outcomeThree;

        public double ListMemberHeight => 56;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public ThreeButtonEvenSplitRowViewModel(BetButtonViewModel outcomeOne, BetButtonViewModel outcomeTwo,
            BetButtonViewModel outcomeThree, string searchableString)
        {
            _outcomeOne = outcomeOne;
            _outcomeTwo = outcomeTwo;
            _outcomeThree = outcomeThree;
            // The first non-null id wins. If outcomeOne is null, or its ProviderOfferId is null,
            // and outcomeTwo has id "A", the result is "A". If all three are null, the result is
            // null.
            ProviderOfferId = outcomeOne?.ProviderOfferId ?? outcomeTwo?.ProviderOfferId ?? outcomeThree?.ProviderOfferId;
            SearchableString = searchableString;
        }

        public string ProviderOfferId { get; set; }

        /// <summary>
        /// Each button is disposed only if present. Setting the property to null raises a change so
        /// that bindings let go of it.
        /// </summary>
        public void Dispose()
        {
            _outcomeOne?.Dispose();
            OutcomeOne = null;
            _outcomeTwo?.Dispose();
            OutcomeTwo = null;
            _outcomeThree?.Dispose();
            OutcomeThree = null;
        }

        public BetButtonViewModel OutcomeOne
        {
            get => _outcomeOne;
            set => SetProperty(ref _outcomeOne, value);
        }

        public BetButtonViewModel OutcomeTwo
        {
            get => _outcomeTwo;
            set => SetProperty(ref _outcomeTwo, value);
        }

        public BetButtonViewModel OutcomeThree
        {
            get => _outcomeThree;
            set => SetProperty(ref _outcomeThree, value);
        }
    }
}
