/*
 * Scroll view renderer for FadeEdgeHorizontalScrollView that enables a horizontal fading edge
 * whenever a new element is attached.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.MyBetsV2.Views.Common.FadeEdgeHorizontalScrollView), typeof(ALVITIA.Native.Android.Renderers.FadeEdgeHorizontalScrollViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class FadeEdgeHorizontalScrollViewRenderer : ScrollViewRenderer
    {
        public FadeEdgeHorizontalScrollViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The length is given in raw pixels, so the fade covers less physical space on
                // denser screens.
                this.SetFadingEdgeLength(50);
                this.HorizontalFadingEdgeEnabled = true;
            }
        }
    }
}
