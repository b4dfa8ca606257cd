/*
 * A BetWrapper subtype with no members of its own. It only passes the bet view model on.
 */
namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetFooterViewModel : BetWrapper
    {
        public BetFooterViewModel(IBetViewModel betViewModel) : base(betViewModel)
        {

        }
    }
}
