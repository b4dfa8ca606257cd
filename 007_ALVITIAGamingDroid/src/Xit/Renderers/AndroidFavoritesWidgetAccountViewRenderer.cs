/*
 * Shows a native favorites widget for a shared FavoritesWidgetAccountView. The native view is
 * created once and set as the renderer's control, each appearance of the element refreshes it, and
 * every layout pass sizes it to the renderer's full bounds. The appearance handler is attached to
 * each new element and detached from the old element and on disposal.
 */
using Xamarin.Forms;
using Android.Runtime;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using Xamarin.Forms.Platform.Android.AppCompat;
using ALVITIA.Gaming.Views.Favorites;
using Android.Content;
using Android.Views;
using ALVITIA.Inf.Native.Logger;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;

[assembly: ExportRenderer(typeof(FavoritesWidgetAccountView), typeof(AndroidFavoritesWidgetAccountViewRenderer))]

namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidFavoritesWidgetAccountViewRenderer : ViewRenderer<FavoritesWidgetAccountView, Android.Views.View>
    {
        private static readonly ILogger Logger = LogManager.GetLogger("AndroidFavoritesWidgetAccountViewRenderer");
        private FavoritesWidgetMyAccountView _favoritesView;

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<FavoritesWidgetAccountView> e)
        {
            base.OnElementChanged(e);

            // Detach from the element being replaced so it no longer refreshes this renderer's
            // widget.
            if (e.OldElement != null)
            {
                e.OldElement.OnAppear -= FavoritesWidgetOnAppear;
            }

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    _favoritesView = new FavoritesWidgetMyAccountView(Context);
                    SetNativeControl(_favoritesView);
                }

                /* Must unregister first to prevent a pileup of methods for each instance of this view */
                e.NewElement.OnAppear -= FavoritesWidgetOnAppear;
                e.NewElement.OnAppear += FavoritesWidgetOnAppear;
            }
        }
        
        private void FavoritesWidgetOnAppear()
        {
            // Null-conditional, so an appearance before the native view exists does nothing.
            _favoritesView?.RefreshWidget();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Both specs are Exactly, forcing the widget to the renderer's size; bounds from 0,0
            // to 320,200 give a 320 by 200 measure and a layout at the renderer's top-left corner.
            var measuredWidth = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var measuredHeight = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            _favoritesView.Measure(measuredWidth, measuredHeight);
            _favoritesView.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooking here stops the element from holding a reference to this disposed
                // renderer through its OnAppear event.
                if (Element != null)
                {
                    Element.OnAppear -= FavoritesWidgetOnAppear;
                }
            }

            base.Dispose(disposing);
        }
    }
}
