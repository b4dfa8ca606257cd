/*
 * Places a WebView supplied by the caller at the top of a page that has no navigation bar or back
 * button, and gives the same instance to the view model so both share one WebView.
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
    public partial class NavigatableBottomWebViewPage
    {
        private WebView _webView = null;
		
        public NavigatableBottomWebViewPage(WebView webView, NavigatableWebViewPageViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
            NavigationPage.SetHasBackButton(this, false);
            NavigationPage.SetHasNavigationBar(this, false);
            _webView = webView;
            viewModel.WebView = _webView;
            _webView.VerticalOptions = LayoutOptions.FillAndExpand;
            _webView.HorizontalOptions = LayoutOptions.FillAndExpand;
			
            // Index 0 puts the WebView before the layout's other children, so it is shown above
            // them.
            ContentStackLayout.Children.Insert(0, _webView);
        }
    }
}
