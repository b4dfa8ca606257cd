using ALVITIA.Social.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Social.Views
{
    /// <summary>
    /// The instant tennis web app: a social view whose web view may play media on its own, with
    /// the spinner following the view model's ShowSpinner until the first page has loaded.
    /// </summary>
    public class InstantTennisView : SocialView
    {
        public InstantTennisView() : base(factory => factory.CreateInstanceMediaPlaybackOverrideSocialWebView())
        {
            WebView.AutomationId = "InstantTennisWebView";
            WebView.Navigated += (sender, e) =>
            {
                if (ViewModel is InstantTennisHomePageViewModel viewModel)
                {
                    viewModel.ShowSpinner = false;
                }
            };
        }
    }
}
