using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// The casino lobby's footer: its view model's Source page in a web view, whose navigation is
    /// handed to the view model's WebViewNavigating (which may cancel it).
    /// </summary>
    public class LobbyFooterView : ContentView
    {
        private readonly WebView _webView;

        public LobbyFooterView()
        {
            _webView = new WebView
            {
                HeightRequest = BrandConfigUtility.GetLobbyFooterSize(),
                AutomationId = "WebView-lobby-footer"
            };
            _webView.SetBinding(WebView.SourceProperty, nameof(ILobbyFooterViewModel.Source));
            _webView.Navigating += (sender, args) => (BindingContext as ILobbyFooterViewModel)?.WebViewNavigating(sender, args);

            Content = _webView;
        }
    }
}
