/*
 * Builds the title and subtitle for one leg in a parlay's list: a plain selection shows its
 * outcome and offer labels, and a same-game group shows its pick count and event name.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.ViewModels
{
    public class SlipParlayIncludesViewModel : BaseViewModel
    {
        public bool IsLast { get; set; }
        public bool IsSGP { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }

        public SlipParlayIncludesViewModel(BaseSelectedOutcomeModel selectedOutcomeModel, bool isLast = false)
        {
            // A null model leaves every property at its default: IsLast false and both texts null.
            if (selectedOutcomeModel == null) return;
            
            IsLast = isLast;
            IsSGP = selectedOutcomeModel.SGPModel != null;

            if (!IsSGP)
            {
                Title = selectedOutcomeModel.OutcomeLabel;
                SubTitle = selectedOutcomeModel.OfferLabel;
            }
            else
            {
                // If Selections is null the count is null, which string.Format renders as empty
                // text.
                Title = string.Format(Strings.BetSlipNumberOfSGPPicks, selectedOutcomeModel.SGPModel.Selections?.Length);
                SubTitle = selectedOutcomeModel.EventName;
            }
        }
    }
}
