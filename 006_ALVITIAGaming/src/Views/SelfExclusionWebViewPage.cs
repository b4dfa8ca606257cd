/*
 * Sends some links from a web view page to the app's own URL handling. The constructor subscribes
 * to navigation, and a URL containing any listed fragment goes to App.OnOpenUrl while the web
 * view's own navigation is cancelled.
 */
using ALVITIA.Inf.WebViewIntegration;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class SelfExclusionWebViewPage : GenericWebViewPage
    {
        private readonly List<string> _universalExceptions = new List<string>()
        {
            "responsible-gaming"
        };

        public SelfExclusionWebViewPage(WebViewSource source, bool didKickOffFromFTUE = false, bool shouldDismissOnLogout = false)
            : base(source, didKickOffFromFTUE, shouldDismissOnLogout)
        {
            _webView.Navigating += UniversalLinkExceptionHandler;
        }

        void UniversalLinkExceptionHandler(object sender, WebNavigatingEventArgs args)
        {
            if (IsUniversalException(args.Url))
            {
                (Application.Current as App).OnOpenUrl(new System.Uri(args.Url));
                // Cancelling keeps the web view from also loading the page the app now handles.
                args.Cancel = true;
            }
        }

        /// <summary>
        /// Matches substrings, so a URL with "responsible-gaming" anywhere, in its path or query,
        /// counts.
        /// </summary>
        bool IsUniversalException(string url)
            => !string.IsNullOrEmpty(_universalExceptions.FirstOrDefault(url.Contains));
    }
}
