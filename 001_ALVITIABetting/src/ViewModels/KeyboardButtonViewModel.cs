/*
 * Holds state shared by keyboard keys: display text, icon, accessibility name, enabled flag, and
 * the command that subclasses assign in their constructors.
 */
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
    public abstract class KeyboardButtonViewModel : BaseViewModel
    {
        private string _buttonText;
        public string ButtonText
        {
            get
            {
                return _buttonText;
            }
            protected set
            {
                SetProperty(ref _buttonText, value);
            }
        }

        private string _a11yName;
        public string A11yName
        {
            get
            {
                // Falls back to ButtonText, so text keys need no explicit name. The setter raises
                // no change notification.
                return _a11yName ?? ButtonText;
            }
            set
            {
                _a11yName = value;
            }
        }

        public string IconSource { get; protected set; }

        /// <summary>
        /// Keys start enabled.
        /// </summary>
        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                SetProperty(ref _isEnabled, value);
            }
        }

        public Xamarin.Forms.Command ButtonCommand { get; protected set; }
    }
}
