/*
 * Exposes invokeAction to page JavaScript. It deserializes the JSON payload into a JsToNativeCall
 * and hands it to the Forms BaseWebView. Parse or dispatch failures go to the view's Track instead
 * of being thrown back across the Java bridge.
 */
using System;
using Android.Webkit;
using Java.Interop;
using Newtonsoft.Json;
using Xamarin.Forms.Platform.Android;
using WebView = Android.Webkit.WebView;

namespace ALVITIA.Inf.WebViewIntegration.Droid
{
    internal class JSBridge : Java.Lang.Object
    {
        private readonly WeakReference<BaseWebViewRenderer> BaseWebViewRenderer;

        public JSBridge(BaseWebViewRenderer baseWebViewRenderer)
        {
            this.BaseWebViewRenderer = new WeakReference<BaseWebViewRenderer>(baseWebViewRenderer);
        }

        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            try
            {
                var parsed = JsonConvert.DeserializeObject<JsToNativeCall>(data);
                WebView?.InvokeAction(parsed);
            }
            catch (Exception ex)
            {
                WebView?.Track(ex);
            }
        }

        /// <summary>
        /// Resolved anew on each call from the weakly held renderer. It returns null once the
        /// renderer has been collected, and then both dispatch and tracking are skipped.
        /// </summary>
        private BaseWebView WebView
        {
            get
            {
                if (BaseWebViewRenderer != null && BaseWebViewRenderer.TryGetTarget(out var webview))
                {
                    return (BaseWebView)webview.Element;
                }

                return null;
            }
        }
    }
}
