using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
    /// <summary>
    /// Signing in with the saved passcode: Start completes with true once the four digits typed
    /// match the easy-login module's passcode, and with false when the user chooses to sign in with
    /// credentials instead. A wrong passcode runs ShowErrorAnimation and clears the entry.
    /// </summary>
    public class EnterPasscodeViewModel : PasscodeEntryViewModel
    {
        private const int PasscodeLength = 4;

        private readonly IEasyLoginModule _easyLoginModule;
        private readonly TaskCompletionSource<bool> _source = new TaskCompletionSource<bool>();
        private string _enteredPasscode;
        private string _errorText;

        public Command ShowErrorAnimation { get; set; }
        public Command LoginWithCreds { get; }
        public string ErrorText { get => _errorText; private set => SetProperty(ref _errorText, value); }

        /// <summary>
        /// Bound to the page's passcode entry; the fourth digit starts the check.
        /// </summary>
        public string EnteredPasscode
        {
            get => _enteredPasscode;
            set
            {
                if (!SetProperty(ref _enteredPasscode, value))
                {
                    return;
                }
                Passcode = value;
                if (value?.Length == PasscodeLength)
                {
                    CheckPasscode(value);
                }
            }
        }

        public EnterPasscodeViewModel(IEasyLoginModule easyLoginModule)
        {
            _easyLoginModule = easyLoginModule;
            LoginWithCreds = new Command(() => _source.TrySetResult(false));
        }

        public Task<bool> Start() => _source.Task;

        private async void CheckPasscode(string passcode)
        {
            try
            {
                if (passcode == await _easyLoginModule.GetPasscode())
                {
                    _source.TrySetResult(true);
                    return;
                }
                ErrorText = Strings.PasscodeIncorrectError;
                EnteredPasscode = "";
                ShowErrorAnimation?.Execute(null);
            }
            catch (Exception exception)
            {
                AuthenticationConfigApp.Instance?.LogEmptyCatchException?.Invoke(exception);
            }
        }
    }
}
