/*
 * Backs a confirmation dialog for skipping a contest week. The caller supplies the confirm and
 * cancel commands and the skip counts. The constructor fills the title, button text and progress
 * line, and the dialog is shown over a translucent black backdrop. OnClose closes the page by
 * clearing IsPageOpen.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class SkipWeekDialogViewModel : BaseViewModel
    {
        private Command _confirmCommand;
        private Command _cancelCommand;

        private bool _isPageOpen;
        private bool _isPageVisible;
        private Color _backgroundColor;

        private string _confirmationTitle;
        private string _confirmationButtonText;
        private string _confirmationSubText;
        private string _skipWeekText;

        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        public string ButtonText { get; }

        public Command ConfirmCommand
        {
            get => _confirmCommand;
            set => SetProperty(ref _confirmCommand, value);
        }

        public Command CancelCommand
        {
            get => _cancelCommand;
            set => SetProperty(ref _cancelCommand, value);
        }

        public bool IsPageOpen
        {
            get => _isPageOpen;
            set => SetProperty(ref _isPageOpen, value);
        }

        public bool IsPageVisible
        {
            get => _isPageVisible;
            set => SetProperty(ref _isPageVisible, value);
        }

        public string ConfirmationTitle
        {
            get => _confirmationTitle;
            set => SetProperty(ref _confirmationTitle, value);
        }

        public string ConfirmationButtonText
        {
            get => _confirmationButtonText;
            set => SetProperty(ref _confirmationButtonText, value);
        }

        public string ConfirmationSubText
        {
            get => _confirmationSubText;
            set => SetProperty(ref _confirmationSubText, value);
        }

        public string SkipWeekText
        {
            get => _skipWeekText;
            set => SetProperty(ref _skipWeekText, value);
        }

        /// <summary>
        /// Every read builds a new Command, and each one clears IsPageOpen when executed.
        /// </summary>
        public Command OnClose => new Command(() => { IsPageOpen = false; });

        public SkipWeekDialogViewModel(Command confirmCommand, Command cancelCommand, bool isEdit, long roundsSkipped, long allowedToSkip)
        {
            // Black at 0.6 alpha, so the page behind shows through the dialog backdrop.
            BackgroundColor = new Color(0,0,0, 0.6);
            ConfirmationTitle = "Confirm Skip Week ?";
            ConfirmationButtonText = "Skip This Week";
            // When not editing, confirming also enters the pool, so the button says so.
            if (!isEdit)
            {
                ConfirmationButtonText = "Skip This Week & Enter Pool";
            }

            // For example, roundsSkipped 0 and allowedToSkip 1 give "Skip Weeks Used: 0 / 1
            // Required".
            SkipWeekText = $"Skip Weeks Used: {roundsSkipped} / {allowedToSkip} Required";
            // These commands are stored for binding; this class never executes them itself.
            ConfirmCommand = confirmCommand;
            CancelCommand = cancelCommand;
            // The \r\n pairs leave a blank line between the two sentences.
            ConfirmationSubText = "Each entry must choose one week to skip during the contest\r\n\r\nYou may come back and submit picks for this entry anytime before Sunday at 1 PM ET.";
        }
    }
}
