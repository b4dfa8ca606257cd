/*
 * A BetWrapper subtype with no members of its own. It only passes the bet view model to the base.
 */
namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetCombinationViewModel : BetWrapper
    {
        public BetCombinationViewModel(IBetViewModel betViewModel) : base(betViewModel)
        {
        }
    }
}
