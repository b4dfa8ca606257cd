using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The popup that shares a bet or teaser to the social feed: the social site's create-post page
    /// (the view model's BaseSocialUrl), handed the bet as its page's initial data, and a close.
    /// Its binding context is a SocialModalPageViewModel.
    /// </summary>
    public class SocialModalPage : PopupPage
    {
        private readonly BaseWebView _webView = BettingApp.Instance.SocialService.CreateInstanceMediaPlaybackOverrideSocialWebView();

        public SocialModalPage()
        {
            _webView.AutomationId = "social-modal-web";
            _webView.SetBinding(WebView.SourceProperty, nameof(SocialModalPageViewModel.BaseSocialUrl));
            var close = new Button { AutomationId = "social-modal-close", Text = "Close" };
            close.Clicked += async (sender, args) => await PopupNavigation.Instance.PopAsync();
            Content = new StackLayout { Children = { _webView, close } };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _webView.PageParams["initialData"] = (BindingContext as SocialModalPageViewModel)?.InitialData;
        }

        public Task Show() => PopupNavigation.Instance.PushAsync(this);
    }
}
