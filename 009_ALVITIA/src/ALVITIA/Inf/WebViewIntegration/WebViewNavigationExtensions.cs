/*
 * Opens a GenericWebViewViewModel as a modal web view page and returns that page's web view.
 */
using System.Threading.Tasks;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

namespace ALVITIA.Inf.WebViewIntegration
{
    public static class WebViewNavigationExtensions
    {
        public static async Task<WebView> PushWebViewAsync(this GenericWebViewViewModel viewModel, bool isBackgroundTransparent = true, DisplayAlertInformation alertInfo = null)
        {
            // Broadcasts WebViewLoaded, using a new empty Page as the sender, before the page is
            // built.
            SafeMessagingCenter.Send(new Page(), MessagingCenterKeys.WebViewLoaded.ToString());

            // URL sources pass their Url string and other sources pass ToString(); the string is
            // converted back to a WebViewSource. shouldDismissOnLogout keeps its default of false,
            // so these pages do not react to LoggedOut.
            var webViewPage = new GenericWebViewPage((viewModel.Source as UrlWebViewSource)?.Url ?? viewModel.Source.ToString(), viewModel.DidKickOffFromFTUE)
            {
                BindingContext = viewModel,
                IsBackgroundTransparent = isBackgroundTransparent,
            };

            webViewPage.OnNavigated += viewModel.OnNavigated;

            var navigationContext = WebViewModule.Instance.DependencyLocator.Get<INavigationContext>();

            await navigationContext.PushModalWithCloseButtonAsync(webViewPage, alertInfo, viewModel.OnPageDismissed);

            // Returns the page's own view instance, so callers can keep driving it after the modal
            // is shown.
            return webViewPage.GetWebView();
        }
    }
}
