/*
 * Hosts a web invitation page inside a modal and turns its invite results into a native toast. The
 * constructor builds a grid holding a spinner. Each time the page appears, a fresh web view
 * pointing at the chosen social base plus "/invitation?fromApp=1" replaces the previous one. After
 * every navigation the page is told the device platform and given a JavaScript function that calls
 * back into the app, and the registered handler closes the modal.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming;
using static ALVITIA.Gaming.App;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SocialModal : ContentPage
    {
        #region Fields
        private readonly Grid _contentGrid;

        private BaseWebView _webView;

        private IGamingNetworkEngine _gamingNetworkEngine;

        private IGamingNavigationContext _navigationContext;

        private readonly ActivityIndicator _activityIndicator;
        #endregion

        #region Constructor
        public SocialModal()
        {
            _contentGrid = new Grid();
            _webView = DependencyLocator.Get<DKWebViewFactory>().CreateInstance("", override_user_agent_platform: true);
            _activityIndicator = new ActivityIndicator
            {
                IsRunning = true,
                IsVisible = true,
                IsEnabled = true,
                Color = Color.White,
                HeightRequest = 52,
                WidthRequest = 52,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };

            InitializeComponent();
            _gamingNetworkEngine = DependencyLocator.Get<IGamingNetworkEngine>();
            _navigationContext = DependencyLocator.Get<IGamingNavigationContext>();

            // The XAML content is replaced by this grid, so the spinner and the later web views
            // share its single cell.
            Content = _contentGrid;
            _contentGrid.Children.Add(_activityIndicator);
        }
        #endregion

        #region Event Handling
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Removing the previous view first keeps repeated appearances from stacking several
            // web views in the grid.
            _contentGrid.Children.Remove(_webView);

            string socialUrlBase = (FeatureManager.IsSocial_Served_By_Sportsbook_Enabled() ? 
                                        _gamingNetworkEngine.SocialSportsbookBase.BaseUri.ToString() : 
                                        _gamingNetworkEngine.SocialBase.BaseUri.ToString()) + "/invitation?fromApp=1";

            _webView = DependencyLocator.Get<DKWebViewFactory>().CreateInstance(socialUrlBase, override_user_agent_platform: true);
            // Because it is added after the spinner, the web view is drawn above it in the same
            // cell.
            _contentGrid.Children.Add(_webView);
            Action<List<string>> callbackAction = async (List<string> args) =>
            {
                await _navigationContext.PopModalAsync();
                
                // The modal is closed before the message is shown. Three names give "3 Friends
                // have been invited to your pool!", one name gives "1 Friend has been invited to
                // your pool!", and an empty list shows nothing.
                if (args.Count > 0)
                    ToastMessageUtil.LongToast(string.Format("{0} {1} been invited to your pool!", args.Count, args.Count > 1 ? "Friends have" : "Friend has"));
            };
            _webView.RegisterNativeCallback("sendInvitesNative", callbackAction);
            _webView.Navigated += Webview_Navigating;
        }

        private void Webview_Navigating(object sender, WebNavigatedEventArgs e)
        {
            if (Device.RuntimePlatform == "Android")
            {
                _webView.EvaluateJavaScriptAsync("setPlatform('android');setHostingPlatform('sportsbook');");
            }
            if (Device.RuntimePlatform == "iOS")
            {
                _webView.EvaluateJavaScriptAsync("setPlatform('iOS');setHostingPlatform('sportsbook');");
            }

            // This function is defined again after each navigation because a newly loaded page
            // does not have it. It forwards its data under the same name registered above, so the
            // call reaches the invite callback.
            _webView.EvaluateJavaScriptAsync("function sendInvitesNative(data) { dkJsBridge.dkCallApp('sendInvitesNative', data)}");
        }
        #endregion
    }
}
