/*
 * Hosts NativePpwView as a native PPWView and keeps visibility in step between the two sides. The
 * native view reports visibility changes through a Kotlin two-argument callback, which updates the
 * element's IsVisible, signals a size change and records a tracking event. In the other direction,
 * visibility changes of the renderer itself are pushed into the native view. Touch dispatch stops
 * parent views from intercepting a gesture while it is in progress, and Dispose clears the view so
 * later callbacks do nothing.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Mirilor.Casino.Views;
using ALVITIA.Casino.Xit.Views;
using ALVITIA.Inf.Native.Logger;
using Kotlin.Jvm.Functions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Casino.Xit.Views.NativePpwView), typeof(ALVITIA.Casino.Android.Renderers.AndroidPpwViewRenderer))]

namespace ALVITIA.Casino.Android.Renderers
{
    public class AndroidPpwViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativePpwView, View>
    {
        private PPWView _view;

        public AndroidPpwViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativePpwView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null || Control != null || !e.NewElement.IsVisible)
            {
                return;
            }

            // The callback captures this element and checks _view on every call. Because Dispose
            // sets _view to null, a callback arriving after disposal returns early.
            _view = new PPWView(Context, new KotlinFuncImpl((eventId, visible) =>
            {
                if (_view == null)
                {
                    return;
                }

                // IsVisible is set before NativeSizeChanged so the element's size is recalculated
                // with the new visibility. The event is then tracked with the id supplied by the
                // native side.
                e.NewElement.IsVisible = visible;
                e.NewElement.NativeSizeChanged();
                _view.TrackSizeChangedEvent(true, eventId, visible);
            }));

            SetNativeControl(_view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (_view == null)
            {
                return;
            }

            base.OnLayout(changed, l, t, r, b);

            var width = r - l;
            var height = b - t;

            var widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            var heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);

            _view.Measure(widthMeasureSpec, heightMeasureSpec);

            _view.Layout(0, 0, width, height);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Without a native view, the renderer consumes no touches at all.
            if (_view == null) return false;
            var action = e.Action;
            // Down and Move ask the parent not to intercept, so an enclosing scroll container
            // cannot take the gesture. Up or Cancel ends the gesture and gives interception back
            // to the parent.
            if (action == MotionEventActions.Up || action == MotionEventActions.Cancel)
            {
                _view.Parent?.RequestDisallowInterceptTouchEvent(false);
            }
            else
            {
                _view.Parent?.RequestDisallowInterceptTouchEvent(true);
            }
            return base.DispatchTouchEvent(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _view = null;
            }

            base.Dispose(disposing);
        }

        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            // Comparing changedView to this renderer limits syncing to changes in the renderer's
            // own visibility, not those of an ancestor.
            if (_view != null && changedView is AndroidPpwViewRenderer)
            {
                _view.SyncVisibility(visibility == ViewStates.Visible);
            }
            
            base.OnVisibilityChanged(changedView, visibility);
        }

        private class KotlinFuncImpl : Java.Lang.Object, IFunction2
        {
            private readonly System.Action<string, bool> handler;
            
            public KotlinFuncImpl(System.Action<string, bool> handler)
            {
                this.handler = handler;
            }

            public Java.Lang.Object Invoke(Java.Lang.Object p0, Java.Lang.Object p1)
            {
                // If conversion throws, these defaults are used and the handler still runs with
                // event id "null" and visible false.
                var eventId = "null";
                var visible = false;

                try
                {
                    eventId = p0.ToString();
                    // Visibility is true only when the Java object's text is exactly "true", as a
                    // Java Boolean true prints. Any other text, including "True", gives false.
                    visible = p1.ToString() == "true";
                }
                catch (Exception e)
                {
                    LogManager.GetLogger(nameof(AndroidPpwViewRenderer)).Error($"Failed to parse event args: {e}");
                }

                handler(eventId, visible);

                // The Kotlin caller gets no value back.
                return null;
            }
        }
    }
}
