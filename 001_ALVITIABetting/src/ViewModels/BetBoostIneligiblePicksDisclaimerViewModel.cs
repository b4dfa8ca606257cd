/*
 * Backs the bet boost notice about ineligible picks: label texts, a visibility flag, a colour
 * scheme flag and a learn-more command, each set through SetProperty. The two methods switch the
 * notice on with a formatted pick count, or off with an empty label.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class BetBoostIneligiblePicksDisclaimerViewModel : BaseViewModel
    {
        private string _ineligiblePicksLabelText;
        private string _cancelledPicksLabelText;
        private bool _isViewVisible;
        private bool _lightColorScheme;
        private Command _learnMoreCommand;

        public BetBoostIneligiblePicksDisclaimerViewModel(Command learnMoreCommand, bool lightColorScheme = false)
        {
            LearnMoreCommand = learnMoreCommand;
            LightColorScheme = lightColorScheme;
        }

        public string IneligiblePicksLabelText
        {
            get { return _ineligiblePicksLabelText; }
            set { SetProperty(ref _ineligiblePicksLabelText, value); }
        }

        /// <summary>
        /// Neither method below changes this text; it changes only through its setter.
        /// </summary>
        public string CancelledPicksLabelText
        {
            get { return _cancelledPicksLabelText; }
            set { SetProperty(ref _cancelledPicksLabelText, value); }
        }

        public bool IsViewVisible
        {
            get { return _isViewVisible; }
            set { SetProperty(ref _isViewVisible, value); }
        }

        public bool LightColorScheme
        {
            get { return _lightColorScheme; }
            set { SetProperty(ref _lightColorScheme, value); }
        }

        public Command LearnMoreCommand
        {
            get { return _learnMoreCommand; }
            set { SetProperty(ref _learnMoreCommand, value); }
        }

        public void SetIneligiblePicksLabelTextAndMakeViewVisible(int picksNum)
        {
            // picksNum fills the placeholder in the IneligiblePicksLabel template, and the view is
            // shown in the same step so that the text and the visibility change together.
            IneligiblePicksLabelText = string.Format(ALVITIA.Betting.Strings.IneligiblePicksLabel, picksNum);
            IsViewVisible = true;
        }

        public void RemoveLabelText()
        {
            IneligiblePicksLabelText = "";
            IsViewVisible = false;
        }
    }
}
