/*
 * Renders a NativeInGameView as a native LiveInGameView. The view is created once, given a fixed
 * background color and stretched to fill the renderer.
 */
using Android.Content;
using Android.Graphics;
using Com.Mirilor.Sportsbook.Views;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ALVITIA.Gaming.Xit.Views.NativeInGameView), typeof(AndroidInGameViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidInGameViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<ALVITIA.Gaming.Xit.Views.NativeInGameView, Android.Views.View>
    {
        private LiveInGameView _view = null;

        public AndroidInGameViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ALVITIA.Gaming.Xit.Views.NativeInGameView> e)
        {
            base.OnElementChanged(e);

            // Only the first element that arrives while no control exists creates the view; later
            // element changes leave it in place.
            if (e.NewElement != null && Control == null)
            {
                _view = new LiveInGameView(Context);
                _view.SetBackgroundColor(new Android.Graphics.Color(1184274));

                SetNativeControl(_view);
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Both measure specs use Exactly with the renderer's own size. Bounds l=0, t=100,
            // r=1080, b=1900 yield 1080 by 1800, and the view is placed at 0,0 in local
            // coordinates.
            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);
            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }
    }
}
