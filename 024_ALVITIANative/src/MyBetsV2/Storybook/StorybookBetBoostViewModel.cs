/*
 * A plain holder for bet-boost values. Its auto-property setters raise no change notifications, so
 * values set after binding do not reach the view. The two click commands stay null unless
 * assigned.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using System.Windows.Input;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookBetBoostViewModel : BaseViewModel, IBetBoostViewModel
    {
        public string OldOdds { get; set; }
        public string NewOdds { get; set; }
        public string BoostLabel { get; set; }
        public BoostType? BoostLabelType { get; set; }
        public string BoostDisclaimerText { get; set; }
        public string BoostClickableDisclaimerText { get; set; }
        public string SuccessfulBonusUsageText { get; set; }
        public ICommand OnDisclaimerClick { get; set; }
        public ICommand OnBoostLabelClick { get; set; }
    }
}
