
/*
 * Wraps a BetViewModel, adding nothing beyond the base wrapper.
 */
namespace ALVITIA.Betting.ViewModels
{
    public class BetEndViewModel : BetViewModelWrapper
    {
        public BetEndViewModel(BetViewModel betViewModel) : base(betViewModel)
        {
        }
    }
}
