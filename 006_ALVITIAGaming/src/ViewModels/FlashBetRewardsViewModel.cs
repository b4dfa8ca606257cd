using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The rewards row of a flash bet card (FlashBetRewardsView): the reward applied to the card's
    /// bet, or how many may be applied, and the action that opens the bet's rewards list.
    /// </summary>
    public class FlashBetRewardsViewModel : BaseViewModel
    {
        public FlashBetRewardsViewModel(SlipBetViewModel slipBet)
        {
            SlipBet = slipBet;
        }

        public SlipBetViewModel SlipBet { get; }

        public string Icon => "ic_money_bag";

        public string Title => SlipBet?.AppliedReward?.BonusName ?? $"{SlipBet?.NumberOfValidRewards ?? 0} {Strings.RewardsAvailableText}";

        public string ActionTitle => SlipBet?.AppliedReward != null ? Strings.RewardsChangeButtonText : Strings.RewardsSelectButtonText;
    }
}
