/*
 * Hosts a native SearchPageView for a NativeSearchView and ties its appearing and disappearing to
 * the parent page's Appearing and Disappearing events. A close callback pops the inner navigation
 * through IGamingNavigationContext. The _inInView flag keeps OnAppearing from being sent twice in
 * a row. Disappearing is not forwarded while a CloseBackgroundModalPage is presented.
 */
using System;
using Android.Content;
using Android.Graphics;
using Com.Mirilor.Xit.Gaming.Sportsbook.Compat;
using ALVITIA.Gaming.Droid.Xit.Renderers;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.Xit.Views;
using ALVITIA.Inf.Native.Pages;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NativeSearchView), typeof(ALVITIA.Gaming.Droid.Xit.Renderers.AndroidSearchViewRenderer))]
namespace ALVITIA.Gaming.Droid.Xit.Renderers
{
    public class AndroidSearchViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeSearchView, Android.Views.View>
    {
        private readonly IGamingNavigationContext _navigationContext;
        /// <summary>
        /// True from a forwarded appearing until the next forwarded disappearing; it guards against
        /// duplicate OnAppearing calls.
        /// </summary>
        private bool _inInView;

        public AndroidSearchViewRenderer(Context context) : base(context)
        {
            _navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeSearchView> e)
        {
            base.OnElementChanged(e);

            NativeSearchView searchView = e.NewElement;

            if (searchView != null && Control == null)
            {
                var act = new System.Action(CloseSearch);
                SearchPageView view = new SearchPageView(Context, null, 0, KotlinActionUtils.Create(act));
                view.SetBackgroundColor(new Android.Graphics.Color(1184274));
                SetNativeControl(view);

                // Page events are hooked only when the parent is a TrackingPage. With any other
                // parent, the native view gets no appearing or disappearing calls.
                var page = searchView.GetParentPage() as TrackingPage;
                if (page != null)
                {
                    page.Appearing += OnAppearing;
                    page.Disappearing += OnDisappearing;

                    // When the page reports IsShown, appearing is sent now instead of waiting for
                    // the next Appearing event.
                    if (page.IsShown)
                    {
                        SendAppearing();
                    }
                }
            }
        }

        private void OnAppearing(object sender, EventArgs e)
        {
            SendAppearing();
        }

        private void OnDisappearing(object sender, EventArgs e)
        {
            SendDisappearing();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            int msw = Android.Views.View.MeasureSpec.MakeMeasureSpec(r - l, Android.Views.MeasureSpecMode.Exactly);
            int msh = Android.Views.View.MeasureSpec.MakeMeasureSpec(b - t, Android.Views.MeasureSpecMode.Exactly);

            // The null-conditional calls skip measuring and layout when no native control has been
            // set.
            Control?.Measure(msw, msh);
            Control?.Layout(0, 0, r - l, b - t);
        }

        protected override void Dispose(bool disposing)
        {
            Page page = Element?.GetParentPage();
            if (page != null)
            {
                page.Appearing -= OnAppearing;
                page.Disappearing -= OnDisappearing;
            }

            base.Dispose(disposing);
        }

        private void SendAppearing()
        {
            // Repeated Appearing events with no disappearing in between are dropped, so two
            // Appearing events produce one OnAppearing call.
            if (_inInView == false)
            {
                _inInView = true;

                if (Control is SearchPageView searchView)
                {
                    searchView.OnAppearing();
                }
            }
        }

        private void SendDisappearing()
        {
            // While a CloseBackgroundModalPage is presented, the disappearing is ignored and
            // _inInView stays true. The following Appearing is then also skipped, so the view sees
            // neither half of that disappear/appear pair.
            if (ALVITIA.Native.Pages.CloseBackgroundModalPage.IsCloseBackgroundModalPagePresented == false)
            {
                _inInView = false;

                if (Control is SearchPageView searchView)
                {
                    searchView.OnDisappearing();
                }
            }
        }

        /// <summary>
        /// The returned task is not awaited, so closing only starts popping the inner page.
        /// </summary>
        void CloseSearch()
        {
            _navigationContext.PopInnerAsync();
        }
    }
}
