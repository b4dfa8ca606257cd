/*
 * Hides the soft keyboard each time the collection view intercepts a touch, so touching or
 * scrolling the list closes an open keyboard. The context passed to the constructor is kept and
 * used both as the host Activity, to find the focused window, and as the source of the input
 * method service.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.DismissKeyboardOnScrollCollectionView), typeof(ALVITIA.Native.Android.Renderers.DismissKeyboardOnScrollCollectionViewRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class DismissKeyboardOnScrollCollectionViewRenderer : CollectionViewRenderer
    {
        private Context _context;

        public DismissKeyboardOnScrollCollectionViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            var activity = (Activity)_context;
            if (activity != null && _context != null)
            {
                var inputMethodManager = (InputMethodManager)_context.GetSystemService(Context.InputMethodService);
                // With no focused view the token is null. NotAlways leaves open a keyboard that
                // the user explicitly opened.
                inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus?.WindowToken, HideSoftInputFlags.NotAlways);
            }
            // The event still goes to the base class, so the list's own touch and scroll handling
            // is unchanged.
            return base.OnInterceptTouchEvent(ev);
        }
    }
}
