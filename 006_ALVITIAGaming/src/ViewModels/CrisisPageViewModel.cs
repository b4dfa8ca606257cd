/*
 * View model for a modal crisis page. Callers await Start, which stays pending until the refresh
 * command pops the modal and completes the shared completion source with true. The status command
 * opens a status page in a pushed web view. NetworkErrorCode is raised to the UI with a fixed
 * prefix.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Gaming.ViewModels
{
    public class CrisisPageViewModel : BaseViewModel
    {
        public ICommand CheckStatusCommand { get; }
        public ICommand RefreshCommand { get; }

        /// <summary>
        /// One source per instance, so once Refresh completes it, any later Start call returns true
        /// at once.
        /// </summary>
        private TaskCompletionSource<bool> _source;
        private INavigationContext _navigationContext;
        private string _networkErrorCode;

        public CrisisPageViewModel(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
            _source = new TaskCompletionSource<bool>();

            CheckStatusCommand = new Command(CheckStatus);
            RefreshCommand = new Command(Refresh);
        }

        public async Task<bool> Start()
        {
            return await _source.Task;
        }

        private async void CheckStatus()
        {
            // The host is "status." plus the brand's gaming domain key plus ".com", over plain
            // http.
            var uri = new Uri($"http://status.{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.GamingDomain)}.com");

            await ShowWebPageAsync(uri, "Status Information");
        }

        private void Refresh()
        {
            _navigationContext.PopModalAsync();
            // The pop is not awaited, so the result is set as soon as the pop starts. TrySetResult
            // keeps a second tap from throwing once the task is already complete.
            _source.TrySetResult(true);
        }

        private async Task<WebView> ShowWebPageAsync(Uri uri, string title)
        {
            var genericWebViewViewModel = new GenericWebViewViewModel(uri.AbsoluteUri, title, useDefaultUserAgent: false);
            return await genericWebViewViewModel.PushWebViewAsync(true, null);
        }

        public string NetworkErrorCode
        {
            // The prefix is always added, so an unset code still reads "Error Code: ".
            get { return $"Error Code: {_networkErrorCode}"; }
            set
            {
                if (_networkErrorCode != value)
                {
                    _networkErrorCode = value;
                    OnPropertyChanged(nameof(NetworkErrorCode));
                }
            }
        }
    }
}
