/*
 * Pairs a bet view model, passed to BetWrapper, with a bet info view model. BetInfo is fixed at
 * construction and can't be replaced.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetCenterSGPxTitleViewModel : BetWrapper
    {
        public IBetInfoViewModel BetInfo { get; }

        public BetCenterSGPxTitleViewModel(IBetViewModel betViewModel, IBetInfoViewModel betInfoViewModel) : base(betViewModel) => BetInfo = betInfoViewModel;
    }
}
