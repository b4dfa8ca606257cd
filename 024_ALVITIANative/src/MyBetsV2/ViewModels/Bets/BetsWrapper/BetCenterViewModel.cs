/*
 * Pairs a bet view model, passed to BetWrapper, with one bet info view model. It is stored at
 * construction and has no setter.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetCenterViewModel : BetWrapper
    {
        public IBetInfoViewModel BetInfo { get; }

        public BetCenterViewModel(IBetViewModel betViewModel, IBetInfoViewModel betInfoViewModel) : base(betViewModel) => BetInfo = betInfoViewModel;
    }
}
