/*
 * Holds the bindable title, formatted description, button captions and commands for a pools error
 * dialog with an acknowledge button and an optional secondary button. Each property goes through
 * SetProperty, so the bound dialog updates if a value is replaced after construction.
 */
using ALVITIA.Inf.Native.ViewModels;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsErrorMessageDialogViewModel : BaseViewModel
    {
        private Command _onAcknowledgeClick;
        public Command OnAcknowledgeClick
        {
            get { return _onAcknowledgeClick; }
            set { SetProperty(ref _onAcknowledgeClick, value); }
        }

        private Command _onSecondaryClick;
        public Command OnSecondaryClick
        {
            get { return _onSecondaryClick; }
            set { SetProperty(ref _onSecondaryClick, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private FormattedString _description;
        public FormattedString Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        private string _acknowledgeButtonText;
        public string AcknowledgeButtonText
        {
            get { return _acknowledgeButtonText; }
            set { SetProperty(ref _acknowledgeButtonText, value); }
        }

        private string _secondaryButtonText;
        public string SecondaryButtonText
        {
            get { return _secondaryButtonText; }
            set { SetProperty(ref _secondaryButtonText, value); }
        }

        /// <summary>
        /// The secondary button defaults to empty text and a null command, for dialogs with a
        /// single action.
        /// </summary>
        public PoolsErrorMessageDialogViewModel(string title, FormattedString description, string acknowledgeButtonText, Command onAcknowledgeClick, string secondaryButtonText = "", Command onSecondaryClick = null)
        {
            Title = title;
            Description = description;
            AcknowledgeButtonText = acknowledgeButtonText;
            OnAcknowledgeClick = onAcknowledgeClick;
            SecondaryButtonText = secondaryButtonText;
            OnSecondaryClick = onSecondaryClick;
        }
    }
}
