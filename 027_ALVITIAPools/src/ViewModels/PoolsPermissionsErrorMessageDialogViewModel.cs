/*
 * Holds the title, styled description, button text and acknowledge command for a permissions error
 * dialog as bindable properties. The constructor fills all four, and every setter goes through the
 * base class's SetProperty.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.ViewModels
{
    public class
    PoolsPermissionsErrorMessageDialogViewModel : BaseViewModel
    {
        private Command _onAcknowledgeClick;
        public Command OnAcknowledgeClick
        {
            get => _onAcknowledgeClick;
            set => SetProperty(ref _onAcknowledgeClick, value);
        }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// A FormattedString lets the description mix spans with different styles.
        /// </summary>
        private FormattedString _description;
        public FormattedString Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        private string _acknowledgeButtonText;
        public string AcknowledgeButtonText
        {
            get => _acknowledgeButtonText;
            set => SetProperty(ref _acknowledgeButtonText, value);
        }

        /// <summary>
        /// Arguments are stored as given with no null checks, so a null command or text reaches the
        /// bindings unchanged.
        /// </summary>
        public PoolsPermissionsErrorMessageDialogViewModel(string title, FormattedString description,
            string acknowledgeButtonText, Command onAcknowledgeClick)
        {
            Title = title;
            Description = description;
            AcknowledgeButtonText = acknowledgeButtonText;
            OnAcknowledgeClick = onAcknowledgeClick;
        }
    }
}
