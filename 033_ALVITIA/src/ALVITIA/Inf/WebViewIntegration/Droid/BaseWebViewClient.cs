/*
 * An Android web view client that reports certain resource loads to the Forms element as
 * navigating events, runs an injected script after each page finishes, and refreshes back/forward
 * state when history changes. It reaches its renderer only through a weak reference. Once the
 * renderer has been collected, the renderer-dependent steps are skipped.
 */
using System;
using Android.Webkit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Android.Webkit.WebView;

namespace ALVITIA.Inf.WebViewIntegration.Droid
{
    internal class BaseWebViewClient : FormsWebViewClient
    {
        private readonly WeakReference<BaseWebViewRenderer> _rendererRef;
        private string _javascriptDriver;

        internal string JavascriptDriver
        {
            get => _javascriptDriver;
            set => _javascriptDriver = value;
        }

        public BaseWebViewClient(BaseWebViewRenderer renderer) : base(renderer)
        {
            // Held weakly, so this client does not keep the renderer alive.
            _rendererRef = new WeakReference<BaseWebViewRenderer>(renderer);
        }

        public override void OnLoadResource(WebView view, string url)
        {
            base.OnLoadResource(view, url);
            try
            {
                if (string.IsNullOrEmpty(url))
                    return;
                // Only a resource URL containing both substrings is raised as a NewPage navigating
                // event. This lets the Forms element see a load that is not a top-level
                // navigation.
                if (url.Contains("/deposit/pixel") && url.Contains("mirilor"))
                {
                    var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
                    BaseWebViewRenderer renderer;
                    if (_rendererRef != null && _rendererRef.TryGetTarget(out renderer))
                        renderer.Element.SendNavigating(args);
                }
            }
            catch { }
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
            try
            {
                // Only ObjectDisposedException is swallowed here. Any other error from the base
                // handler still propagates.
                base.OnReceivedError(view, request, error);
            }
            catch (ObjectDisposedException) { }
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);

            // The driver script runs after every finished load with no result callback. A null or
            // empty driver skips this step.
            if (!string.IsNullOrEmpty(_javascriptDriver))
            {
                view.EvaluateJavascript(_javascriptDriver, null);
            }
        }

        public override void DoUpdateVisitedHistory(WebView view, string url, bool isReload)
        {
            base.DoUpdateVisitedHistory(view, url, isReload);
            // Back/forward availability is recomputed on every history change, reloads included.
            if (_rendererRef.TryGetTarget(out var renderer))
                renderer.UpdateCanGoBackForward();
        }
    }
}
