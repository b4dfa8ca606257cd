using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.QuickParlay;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A quick parlay row of a two-team offer: one button for each team, with the term between
    /// them ("at", "vs" or the league's own).
    /// </summary>
    public class TwoTeamOutcomeViewModel : BaseViewModel, ITwoTeamOutcomeViewModel
    {
        public TwoTeamOutcomeViewModel(IBetButtonViewModel leftButton, IBetButtonViewModel rightButton, string middleLabelText)
        {
            LeftButton = leftButton;
            RightButton = rightButton;
            MiddleLabelText = middleLabelText;
        }

        public string MiddleLabelText { get; }
        public IBetButtonViewModel LeftButton { get; }
        public IBetButtonViewModel RightButton { get; }
    }

    /// <summary>
    /// The same row when neither team has a logo.
    /// </summary>
    public class TwoTeamNoLogosViewModel : TwoTeamOutcomeViewModel, ITwoTeamNoLogosViewModel
    {
        public TwoTeamNoLogosViewModel(IBetButtonViewModel leftButton, IBetButtonViewModel rightButton, string middleLabelText)
            : base(leftButton, rightButton, middleLabelText)
        {
        }
    }
}
