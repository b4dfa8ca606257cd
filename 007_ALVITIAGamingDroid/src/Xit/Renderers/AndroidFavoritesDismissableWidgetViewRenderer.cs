/*
 * Shows a native favorites widget for a FavoritesDismissableWidgetView. The widget's dismiss
 * callback calls the element's DismissWidget, and each OnAppear event from the element refreshes
 * the widget. The OnAppear handler moves from the old element to the new one on every element
 * change and is removed on dispose.
 */
using System;
using Android.Content;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.Views.Favorites;
using ALVITIA.Inf.Native.Logger;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(FavoritesDismissableWidgetView), typeof(AndroidFavoritesDismissableWidgetViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidFavoritesDismissableWidgetViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<FavoritesDismissableWidgetView, Android.Views.View>
    {
        private static readonly ILogger Logger = LogManager.GetLogger("AndroidFavoritesDismissableWidgetViewRenderer");

        private FavoritesWidgetAllSportsView _favoritesView = null;

        protected override void OnElementChanged(ElementChangedEventArgs<FavoritesDismissableWidgetView> e)
        {
            base.OnElementChanged(e);

            // Unsubscribing the old element stops a replaced element from refreshing this
            // renderer's widget.
            if (e.OldElement != null)
            {
                e.OldElement.OnAppear -= FavoritesWidgetOnAppear;
            }

            if (e.NewElement != null && Control == null)
            {
                var act = new System.Action(DismissWidget);
                _favoritesView = new FavoritesWidgetAllSportsView(Context, KotlinActionUtils.Create(act));
                SetNativeControl(_favoritesView);
            }

            if (e.NewElement != null)
            {
                // Removing before adding keeps repeated calls for the same element from
                // subscribing twice. This runs even when the control already exists, so a
                // swapped-in element is wired to the existing widget.
                e.NewElement.OnAppear -= FavoritesWidgetOnAppear;
                e.NewElement.OnAppear += FavoritesWidgetOnAppear;
            }
        }

        private void FavoritesWidgetOnAppear()
        {
            _favoritesView?.RefreshWidget();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Width and height come from the assigned bounds: l=0, r=1080 gives an exact width of
            // 1080. The child is laid out at 0,0 because its coordinates are relative to this
            // renderer.
            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);
            _favoritesView.Measure(msw, msh);
            _favoritesView.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.OnAppear -= FavoritesWidgetOnAppear;
            }

            base.Dispose(disposing);
        }

        void DismissWidget()
        {
            Element?.DismissWidget();
        }
    }
}
