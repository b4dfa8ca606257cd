/*
 * Renders the shared web view element on Android by driving a native WebView. When an element is
 * attached, the renderer configures the native settings, installs a page client that carries a
 * combined script, registers a JavaScript bridge object, sets a chrome client, and loads the
 * element's Uri. Later Uri property changes go through the same loading path, and reload requests
 * rebuild the script and register the bridge again. Detaching or disposing unhooks the element's
 * events and calls its Cleanup, and the native view is destroyed only when a feature flag is on.
 */
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AColor = Android.Graphics.Color;
using WebView = Xamarin.Forms.WebView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Inf.WebViewIntegration.BaseWebView), typeof(ALVITIA.Inf.WebViewIntegration.Droid.BaseWebViewRenderer))]

namespace ALVITIA.Inf.WebViewIntegration.Droid
{
    public class BaseWebViewRenderer : WebViewRenderer
    {
        private Context _context;
        private global::Android.Webkit.WebView _nativeWebView;
        private BaseWebView _webView;
        /// <summary>
        /// Kept so that a reload request can give this same client a rebuilt script.
        /// </summary>
        private BaseWebViewClient _webViewClient;


        #region Create and initialize

        new public static void Initialize()
        {
        }

        /// <summary>
        /// Puts the app host declaration and the driver resource first, then the element's
        /// document-end scripts. The combined text is wrapped in a self-executing function. Any
        /// document-start script makes this throw, because that location is not supported on this
        /// platform.
        /// </summary>
        private string GetInjectableScript(BaseWebView webView)
        {
            var scripts = new List<InjectableScript>
            {
                new InjectableScript(webView.AppHostProvider.GetAppHost(webView).GetAsGlobalJavascriptDeclaration(), InjectLocation.DocumentEnd),
                new InjectableScript(ResourceString.Get("dkJsDriver.js"), InjectLocation.DocumentEnd)
            };

            // A null script list is treated as an empty one.
            var injectableScripts = webView?.InjectableScripts ?? new List<InjectableScript>();
            var hasDocStartScripts = injectableScripts.Any(s => s.Location == InjectLocation.DocumentStart);

            if (hasDocStartScripts)
            {
                throw new InvalidOperationException("Javascript cannot be reliably injected at document start on Android");
            }

            scripts.AddRange(injectableScripts.Where(s => s.Location == InjectLocation.DocumentEnd));

            var concatedScripts = scripts.ConcatScripts(InjectLocation.DocumentEnd);

            return SelfExecuting(concatedScripts);
        }

        private string SelfExecuting(string js)
        {
            // The braces are doubled because this is an interpolated string. For example, "a()"
            // becomes "(function() { a(); return 0; })();", so declarations stay local to the
            // function.
            return $"(function() {{ {js}; return 0; }})();";
        }

        public BaseWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        #endregion 


        #region Initial rendering, cleanup and disposal        

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            // The old element is unhooked first so it cannot raise events into this renderer after
            // it has been replaced.
            if (e.OldElement != null)
            {
                RemoveJavascriptDriver(_nativeWebView);
                var baseWebView = e.OldElement as BaseWebView;
                baseWebView.ReloadRequested -= OnReloadRequested;
                baseWebView.PropertyChanged -= Element_PropertyChanged;
                baseWebView.Cleanup();
            }

            if (e.NewElement == null)
            {
                return;
            }

            // The cast relies on the element being a BaseWebView, which is the type this renderer
            // is exported for.
            _webView = e.NewElement as BaseWebView;
            _webView.ReloadRequested += OnReloadRequested;
            _nativeWebView = Control;
            _nativeWebView.Settings.SetSupportMultipleWindows(false);
            _nativeWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;

            _webViewClient = new BaseWebViewClient(this);

            // The script is set on the client before the client is attached and before SetUri
            // starts the first load at the end of this method.
            AddJavascriptDriver(_nativeWebView, _webView, _webViewClient);

            _nativeWebView.SetWebViewClient(_webViewClient);
            var client = new MyDocUploadFormsWebviewRendererClient(_context);

            Control.Settings.JavaScriptEnabled = true;
            Control.Settings.SetGeolocationEnabled(true);
            Control.Settings.AllowFileAccessFromFileURLs = false;
            Control.Settings.AllowUniversalAccessFromFileURLs = false;
            Control.SetWebChromeClient(client);



            // Only an exact white background stays white, and every other color maps to
            // transparent.
            var color = e.NewElement.BackgroundColor == Xamarin.Forms.Color.White ? AColor.White : AColor.Transparent;
            Control.SetBackgroundColor(color);

            Element.PropertyChanged += Element_PropertyChanged;

            SetUri();
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var baseWebView = Element as BaseWebView;
                baseWebView.ReloadRequested -= OnReloadRequested;
                baseWebView.PropertyChanged -= Element_PropertyChanged;
                baseWebView.Cleanup();

                // When the flag is off, the native view is left for the base renderer's disposal
                // to handle.
                if (FeatureManager.IsBaseWebViewCleanupOnCloseEnabled())
                {
                    RemoveView(_nativeWebView);
                    _nativeWebView.Destroy();
                    _nativeWebView = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion 


        #region Events

        private void OnReloadRequested(object sender, EventArgs eventArgs)
        {
            // The bridge is removed before it is added again, so only one registration under that
            // name remains. The script is rebuilt so it reflects the element's current host and
            // scripts.
            RemoveJavascriptDriver(_nativeWebView);
            AddJavascriptDriver(_nativeWebView, _webView, _webViewClient);
        }

        private void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BaseWebView.Uri))
            {
                SetUri();
            }
        }

        #endregion


        #region Set Uri     

        /// <summary>
        /// Returns without loading when there is no element or control, when the Uri is null, or
        /// when the provider gives no URL.
        /// </summary>
        private void SetUri()
        {
            if (Element == null || ((BaseWebView)Element) == null || Control == null)
            {
                return;
            }

            var uri = ((BaseWebView)Element).Uri;
            if (uri == null)
            {
                return;
            }

            var localUrlProvider = new AndroidLocalUrlProvider();
            var url = localUrlProvider.GetUrl(uri);
            if (url == null)
            {
                return;
            }

            Control.LoadUrl(url.AbsoluteUri);
        }

        #endregion  


        #region Javascript driver

        private void AddJavascriptDriver(global::Android.Webkit.WebView nativeWebView, BaseWebView webView, BaseWebViewClient webViewClient)
        {
            if (nativeWebView == null || webView == null || webViewClient == null)
            {
                return;
            }

            webViewClient.JavascriptDriver = GetInjectableScript(webView);
            // Pages reach the bridge by this name, and RemoveJavascriptDriver must use the same
            // string.
            nativeWebView.AddJavascriptInterface(new JSBridge(this), "dkAndroidJsBridge");
        }

        private void RemoveJavascriptDriver(global::Android.Webkit.WebView nativeWebView)
        {
            if (nativeWebView == null)
            {
                return;
            }

            nativeWebView.RemoveJavascriptInterface("dkAndroidJsBridge");
        }

        #endregion


        #region Go back and forward

        /// <summary>
        /// Makes the base method public, so code that holds this renderer can refresh the back and
        /// forward state.
        /// </summary>
        public void UpdateCanGoBackForward()
        {
            base.UpdateCanGoBackForward();
        }

        #endregion        
    }
}
