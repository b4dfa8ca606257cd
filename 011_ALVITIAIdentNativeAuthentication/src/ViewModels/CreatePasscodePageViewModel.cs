using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
    /// <summary>
    /// Creating a four-digit passcode: typed once in the create entry, then again in the confirm
    /// entry. A match is saved through the easy-login module and completes Start with true; a
    /// mismatch runs ReentryFailed and starts over; cancel completes Start with false.
    /// </summary>
    public class CreatePasscodePageViewModel : PasscodeEntryViewModel
    {
        private const int PasscodeLength = 4;

        private readonly Entry _createEntry;
        private readonly Entry _confirmEntry;
        private readonly IEasyLoginModule _easyLoginModule;
        private TaskCompletionSource<bool> _source = new TaskCompletionSource<bool>();
        private string _firstPasscode;
        private string _title = Strings.CreatePasscodeTitle;
        private string _errorText;

        public string Title { get => _title; private set => SetProperty(ref _title, value); }
        public string ErrorText { get => _errorText; private set => SetProperty(ref _errorText, value); }
        public Command ReentryFailed { get; set; }
        public Command CancelCommand { get; }

        public CreatePasscodePageViewModel(Entry createEntry, Entry confirmEntry, IEasyLoginModule easyLoginModule)
        {
            _createEntry = createEntry;
            _confirmEntry = confirmEntry;
            _easyLoginModule = easyLoginModule;
            _createEntry.TextChanged += OnCreateTextChanged;
            _confirmEntry.TextChanged += OnConfirmTextChanged;
            CancelCommand = new Command(() => _source.TrySetResult(false));
        }

        public Task<bool> Start() => _source.Task;

        public void FocusEntry() => (_firstPasscode == null ? _createEntry : _confirmEntry).Focus();

        private void OnCreateTextChanged(object sender, TextChangedEventArgs e)
        {
            Passcode = e.NewTextValue;
            if (e.NewTextValue?.Length != PasscodeLength)
            {
                return;
            }
            _firstPasscode = e.NewTextValue;
            Title = Strings.ReEnterPasscodeTitle;
            ErrorText = null;
            Passcode = "";
            FocusEntry();
        }

        private async void OnConfirmTextChanged(object sender, TextChangedEventArgs e)
        {
            Passcode = e.NewTextValue;
            if (_firstPasscode == null || e.NewTextValue?.Length != PasscodeLength)
            {
                return;
            }
            if (e.NewTextValue != _firstPasscode)
            {
                _firstPasscode = null;
                Title = Strings.CreatePasscodeTitle;
                ErrorText = Strings.ReEnterPasscodeError;
                _createEntry.Text = "";
                _confirmEntry.Text = "";
                ReentryFailed?.Execute(null);
                FocusEntry();
                return;
            }
            try
            {
                await _easyLoginModule.SetPasscode(_firstPasscode);
                _source.TrySetResult(true);
            }
            catch (Exception exception)
            {
                AuthenticationConfigApp.Instance?.LogEmptyCatchException?.Invoke(exception);
                _source.TrySetResult(false);
            }
        }
    }
}
