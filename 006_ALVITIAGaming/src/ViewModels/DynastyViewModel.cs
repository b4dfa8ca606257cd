using System;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The loyalty (Dynasty) segment of the rewards page (DataContext of DynastyPage and
    /// DynastyView): the loyalty site's address, the loading state the page shows until the web
    /// view has navigated, and the reload the view sets up, run again on login and logout.
    /// </summary>
    public class DynastyViewModel : BaseViewModel
    {
        /// <summary>
        /// Read by DynastyView: when signed in a reload rebuilds the web view, else it reloads it.
        /// </summary>
        internal bool _isAuthenticated;

        private string _baseUrl;
        private bool _isLoading = true;
        private bool _isNotLoading;

        /// <summary>
        /// Raised when the loyalty page needs the user signed in; the rewards page answers with
        /// its login flow.
        /// </summary>
        public event EventHandler PerformLogin;

        public DynastyViewModel(string baseUrl, bool isAuthenticated)
        {
            _baseUrl = baseUrl;
            _isAuthenticated = isAuthenticated;
        }

        public string BaseUrl
        {
            get => _baseUrl;
            set => SetProperty(ref _baseUrl, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool IsNotLoading
        {
            get => _isNotLoading;
            set => SetProperty(ref _isNotLoading, value);
        }

        /// <summary>
        /// Set by DynastyView once its web view exists.
        /// </summary>
        public Command ReloadWebview { get; set; }

        public void OnLoginEvent(object sender, EventArgs e) => Reload(true);

        public void OnLogoutEvent(object sender, EventArgs e) => Reload(false);

        private void Reload(bool isAuthenticated)
        {
            _isAuthenticated = isAuthenticated;
            IsLoading = true;
            IsNotLoading = false;
            ReloadWebview?.Execute(null);
        }
    }
}
