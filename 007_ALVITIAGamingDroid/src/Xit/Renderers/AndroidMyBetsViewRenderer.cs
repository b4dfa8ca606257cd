/*
 * Wraps a native MyBetsView for a NativeMyBetsView and forwards the element's OnAppear and
 * OnDisappear events to the view's Appear and Disappear. The view is created once and told to
 * appear right away. Handlers move from an old element to a new one and are removed on dispose.
 */
using Android.Content;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using ALVITIA.Native.MyBetsV2.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NativeMyBetsView), typeof(AndroidMyBetsViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidMyBetsViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeMyBetsView, Android.Views.View>
    {
        private MyBetsView _view = null;

        public AndroidMyBetsViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeMyBetsView> e)
        {
            // Detaching the old element's handlers keeps it from driving this renderer's view
            // after it is replaced.
            if (e.OldElement != null)
            {
                e.OldElement.OnAppear -= OnAppear;
                e.OldElement.OnDisappear -= OnDisappear;
            }

            // With no new element there is nothing to subscribe or create, so the method returns
            // early.
            if (e.NewElement == null)
            {
                return;
            }

            // Removing the handlers first keeps a repeated call from subscribing twice; a second
            // element reuses the existing control and gets the handlers too.
            e.NewElement.OnAppear -= OnAppear;
            e.NewElement.OnDisappear -= OnDisappear;
            e.NewElement.OnAppear += OnAppear;
            e.NewElement.OnDisappear += OnDisappear;

            if (Control != null)
            {
                return;
            }

            // The view is created only after the handlers are attached. Appear is called
            // immediately, so the view starts in its appeared state without waiting for an
            // OnAppear event.
            _view = new MyBetsView(Context);
            _view.SetClipChildren(false);
            _view.Appear();

            SetNativeControl(_view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);
            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing)
        {
            if (Element != null)
            {
                Element.OnAppear -= OnAppear;
                Element.OnDisappear -= OnDisappear;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The null-conditional call makes an event raised before the view exists do nothing.
        /// </summary>
        private void OnAppear()
        {
            _view?.Appear();
        }

        private void OnDisappear()
        {
            _view?.Disappear();
        }
    }
}
