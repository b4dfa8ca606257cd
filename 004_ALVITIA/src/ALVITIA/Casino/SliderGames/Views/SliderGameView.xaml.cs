/*
 * Hosts a web view from the locator's factory, with its Source bound to WebViewSource. It forwards
 * every layout size to the binding context's method of the same name.
 */
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Inf.Native.ServiceLocator;
using Xamarin.Forms;
using System.Reflection;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.SliderGames.Views
{
    public partial class SliderGameView : ContentView
    {
        public SliderGameView(IDependencyLocator dependencyLocator)
        {
            InitializeComponent();
            var webView = dependencyLocator.Get<DKWebViewFactory>().CreateInstance();
            // The binding path resolves against the inherited BindingContext, so the context must
            // expose WebViewSource.
            webView.SetBinding(WebView.SourceProperty, "WebViewSource");
            webViewWrapper.Content = webView;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (BindingContext != null)
            {
                // The lookup uses this method's own name, "OnSizeAllocated", so the context must
                // have a public method with that name taking two doubles.
                MethodInfo method = (BindingContext.GetType()).GetMethod(MethodBase.GetCurrentMethod().Name);
                Invoke(method, width, height);
            }
        }

        private void Invoke(MethodInfo methodInfo, params object[] args)
        {
            methodInfo.Invoke(BindingContext, args);
        }
    }
}
