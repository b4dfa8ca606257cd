/*
 * Appends a WebView supplied by the caller to a page that has no navigation bar or back button,
 * and gives the same instance to the view model so the page and view model share one WebView.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.CommunityToolkit.UI.Views.Options;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigatableWebViewPage
    {
        public WebView _webView = null;

        public NavigatableWebViewPage(WebView webView, NavigatableWebViewPageViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
            NavigationPage.SetHasBackButton(this, false);
            NavigationPage.SetHasNavigationBar(this, false);
            _webView = webView;
            viewModel.WebView = _webView;
            _webView.VerticalOptions = LayoutOptions.FillAndExpand;
            _webView.HorizontalOptions = LayoutOptions.FillAndExpand;
            // Add appends the WebView after the layout's existing children, so it sits below them
            // rather than above.
            ContentStackLayout.Children.Add(_webView);
        }
    }
}
