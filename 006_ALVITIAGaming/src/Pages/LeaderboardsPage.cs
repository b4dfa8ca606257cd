using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The casino's Leaderboards tab: the casino's leaderboards web page. Back goes back in the
    /// page's own history first (NavigateBack), before the tabbed page handles it.
    /// </summary>
    public class LeaderboardsPage : TrackingPage
    {
        private readonly MainTabbedPage _mainTabbedPage;
        private readonly WebView _webView;

        public LeaderboardsPage(MainTabbedPage mainTabbedPage)
        {
            _mainTabbedPage = mainTabbedPage;
            Title = "Leaderboards";
            var casinoBase = App.DependencyLocator.Get<IGamingNetworkEngine>().CasinoBase.BaseUri;
            _webView = new WebView
            {
                Source = new Uri(casinoBase, "leaderboards").ToString(),
                AutomationId = "web_view-leaderboards"
            };
            Content = _webView;
        }

        /// <summary>
        /// True when the page went back in its own history, so the tab stays where it is.
        /// </summary>
        public bool NavigateBack()
        {
            if (!_webView.CanGoBack)
            {
                return false;
            }

            _webView.GoBack();
            return true;
        }
    }
}
