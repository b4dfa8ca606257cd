/*
 * Web view renderer for GolfWidgetWebView that keeps touch gestures inside the web content.
 */
using Android.Content;
using Android.Views;
using ALVITIA.Inf.WebViewIntegration.Droid;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.ImgEventCenter.GolfWidgetWebView), typeof(ALVITIA.Native.Android.Renderers.GolfWidgetWebViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class GolfWidgetWebViewRenderer : BaseWebViewRenderer
    {
        public GolfWidgetWebViewRenderer(Context context) : base(context)
        {
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Before each event, the parent chain is asked not to intercept, so an enclosing
            // scroller does not take the gesture.
            Parent?.RequestDisallowInterceptTouchEvent(true);
            return base.DispatchTouchEvent(e);
        }
    }
}
