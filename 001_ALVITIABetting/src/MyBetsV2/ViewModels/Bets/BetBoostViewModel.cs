using System.Windows.Input;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// The boost line of a bet or leg: old and new odds, the boost label and its disclaimer, whose
    /// taps open the boost's info and the boost ladder.
    /// </summary>
    public class BetBoostViewModel : BaseViewModel, IBetBoostViewModel
    {
        private readonly IBetBoostModel _model;

        public BetBoostViewModel(IBetBoostModel model)
        {
            _model = model;
            OnDisclaimerClick = new Command(_model.OpenBetBoostMoreInfo);
            OnBoostLabelClick = new Command(_model.GoToBetBoostLadder);
        }

        public string OldOdds => _model.OldOdds;
        public string NewOdds => _model.NewOdds;
        public string BoostLabel => _model.Label;
        public BoostType? BoostLabelType => _model.Type == null ? null : Read(_model.Type);
        public string BoostDisclaimerText => _model.BoostDisclaimerText == null ? null : Read(_model.BoostDisclaimerText);
        public string BoostClickableDisclaimerText => _model.BoostClickableDisclaimerText == null ? null : Read(_model.BoostClickableDisclaimerText);
        public string SuccessfulBonusUsageText => _model.SuccessfulBonusUsageText == null ? null : Read(_model.SuccessfulBonusUsageText);
        public ICommand OnDisclaimerClick { get; }
        public ICommand OnBoostLabelClick { get; }
    }
}
