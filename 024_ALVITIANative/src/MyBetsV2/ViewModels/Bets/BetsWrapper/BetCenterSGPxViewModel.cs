/*
 * Pairs a bet view model, passed to BetWrapper, with two bet info view models, a main one and an
 * SGPx one. Both are stored at construction and have no setters.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper
{
    public class BetCenterSGPxViewModel : BetWrapper
    {
        public IBetInfoViewModel BetInfo { get; }
        public IBetInfoViewModel SGPxBetInfo { get; }
        public BetCenterSGPxViewModel(IBetViewModel betViewModel, IBetInfoViewModel betInfoViewModel, IBetInfoViewModel sgPxBetInfoViewModel) : base(betViewModel)
        {
            BetInfo = betInfoViewModel;
            SGPxBetInfo = sgPxBetInfoViewModel;
        }
    }
}
