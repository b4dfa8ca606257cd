/*
 * A BetWrapper subtype with no members of its own. It only passes the bet view model to the base.
 */
namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetPayTableViewModel : BetWrapper
    {
        public BetPayTableViewModel(IBetViewModel betViewModel) : base(betViewModel)
        {
        }
    }
}
