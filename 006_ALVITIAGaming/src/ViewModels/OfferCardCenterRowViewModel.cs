using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The bet button row in the middle of an offer card: its buttons and the text between two of
    /// them. Written from its callers (OfferCardViewModel builds it, the card's row views bind it).
    /// </summary>
    public class OfferCardCenterRowViewModel : BaseViewModel
    {
        public OfferCardCenterRowViewModel(List<BetButtonViewModel> betButtonViewModels, string versusText)
        {
            BetButtonViewModels = betButtonViewModels;
            VersusText = versusText;
        }

        public List<BetButtonViewModel> BetButtonViewModels { get; }

        public string VersusText { get; }
    }
}
