/*
 * Hosts the NativeGameInfoModalView element as a native GameInfoModalView. On element arrival it
 * converts the element's analytics properties to Java-compatible values and initializes the view
 * with the launch context and game GUID. It then sets the view as the control, and OnLayout forces
 * the native view to fill exactly the bounds the renderer receives.
 */
using Android.Content;
using Android.Views;
using Com.Mirilor.Casino.Views;
using ALVITIA.Casino.Android.Utilities;
using ALVITIA.Casino.Xit.Views;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Casino.Xit.Views.NativeGameInfoModalView), typeof(ALVITIA.Casino.Android.Renderers.AndroidGameInfoModalRenderer))]

namespace ALVITIA.Casino.Android.Renderers
{
    public class AndroidGameInfoModalRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeGameInfoModalView, View>
    {
        private readonly IXamarinTracker _xamarinTracker;

        private GameInfoModalView _view;

        public AndroidGameInfoModalRenderer(Context context) : base(context)
        {
            // The tracker is fetched once from the app-wide dependency locator. The converter
            // later uses it to report any analytics value it cannot map.
            _xamarinTracker = NativeApp.Instance.DependencyLocator.Get<IXamarinTracker>();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeGameInfoModalView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null || Control != null || !e.NewElement.IsVisible)
            {
                return;
            }

            // Unsupported property values reach the Java dictionary as null entries rather than
            // being dropped.
            var xamarinAnalyticProperties = e.NewElement.XamarinAnalyticProperties.ToJavaObjectCompatibleDictionary(_xamarinTracker);

            _view = new GameInfoModalView(Context);

            _view.Initialize(e.NewElement.LaunchContext, e.NewElement.GameGuid, xamarinAnalyticProperties);

            SetNativeControl(_view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Until a native view exists, even the base layout is skipped.
            if (_view == null)
            {
                return;
            }

            base.OnLayout(changed, l, t, r, b);

            // Bounds become an exact size, and the child is placed at the local origin because its
            // coordinates are relative to the renderer. For example, l=0, t=100, r=1080, b=1900
            // lays the view out at 1080 by 1800 from (0,0).
            var width = r - l;
            var height = b - t;

            var widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            var heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);

            _view.Measure(widthMeasureSpec, heightMeasureSpec);

            _view.Layout(0, 0, width, height);
        }
    }
}
