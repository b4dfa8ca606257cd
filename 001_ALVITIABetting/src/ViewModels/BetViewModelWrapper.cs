/*
 * Abstract base holding one bet view model set at construction; the parameterless constructor
 * leaves it null.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
    public abstract class BetViewModelWrapper : BaseViewModel
    {
        public BetViewModel BetViewModel { get; }

        protected BetViewModelWrapper(BetViewModel betViewModel)
        {
            BetViewModel = betViewModel;
        }

        protected BetViewModelWrapper()
        {
        }
    }
}
