using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Casino.Android.Views
{
    /// <summary>
    /// A popup with a title bar and a close button over a web view of the bound RgPopUpWebPageModel's
    /// Source.
    /// </summary>
    public class RgPopUpWebPage : PopupPage
    {
        public RgPopUpWebPage()
        {
            var title = new Label { FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            title.SetBinding(Label.TextProperty, nameof(RgPopUpWebPageModel.Title));
            var close = new Button { Text = "Close", AutomationId = "RgPopUpWebPageClose" };
            close.SetBinding(Button.CommandProperty, nameof(RgPopUpWebPageModel.CloseCommand));

            // The web view comes from the app's factory, as on the other web pages.
            var webView = NativeApp.Instance.DependencyLocator.Get<DKWebViewFactory>().CreateInstance();
            webView.SetBinding(WebView.SourceProperty, nameof(RgPopUpWebPageModel.Source));
            webView.VerticalOptions = LayoutOptions.FillAndExpand;

            Content = new StackLayout
            {
                BackgroundColor = Color.White,
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(16, 8), Children = { title, close } },
                    webView,
                },
            };
        }
    }
}
