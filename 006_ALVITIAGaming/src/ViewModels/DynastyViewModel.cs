using System;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The loyalty (Dynasty) tab of the rewards page: the loyalty web page at BaseUrl, a loading
    /// state until it has navigated, and the sign-in state. Signing in or out reloads the page
    /// through ReloadWebview, which the view sets; PerformLogin asks the app to sign the user in.
    /// </summary>
    public class DynastyViewModel : BaseViewModel
    {
        private string _baseUrl;
        private bool _isLoading = true;
        internal bool _isAuthenticated;

        public event EventHandler PerformLogin;

        public DynastyViewModel(string baseUrl, bool isLoggedIn)
        {
            _baseUrl = baseUrl;
            _isAuthenticated = isLoggedIn;
            LoginCommand = new Command(() => PerformLogin?.Invoke(this, EventArgs.Empty));
        }

        public string BaseUrl
        {
            get => _baseUrl;
            set => SetProperty(ref _baseUrl, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (SetProperty(ref _isLoading, value))
                {
                    OnPropertyChanged(nameof(IsNotLoading));
                }
            }
        }

        public bool IsNotLoading
        {
            get => !_isLoading;
            set => IsLoading = !value;
        }

        public Command ReloadWebview { get; set; }

        public Command LoginCommand { get; }

        public void OnLoginEvent(object sender, EventArgs e) => SetAuthenticated(true);

        public void OnLogoutEvent(object sender, EventArgs e) => SetAuthenticated(false);

        private void SetAuthenticated(bool isAuthenticated)
        {
            _isAuthenticated = isAuthenticated;
            Device.BeginInvokeOnMainThread(() =>
            {
                IsLoading = true;
                ReloadWebview?.Execute(null);
            });
        }
    }
}
