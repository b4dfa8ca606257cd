using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Gaming.Droid.Renderers
{
    /// <summary>
    /// Set on the native horizontal scroll view inside a promotions scroll view: hands each scroll
    /// change on to the Forms ScrollView as its scrolled position (in device-independent units), so
    /// its Scrolled handlers (the promotion impressions) see the horizontal scroll.
    /// </summary>
    public class CustomOnScrollChangeListener : Java.Lang.Object, Android.Views.View.IOnScrollChangeListener
    {
        public void OnScrollChange(Android.Views.View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
        {
            if ((v?.Parent as IVisualElementRenderer)?.Element is IScrollViewController scrollView)
            {
                scrollView.SetScrolledPosition(v.Context.FromPixels(scrollX), v.Context.FromPixels(scrollY));
            }
        }
    }
}
