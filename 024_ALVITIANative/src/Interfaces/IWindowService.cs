/*
 * Contract for window metrics: an element's position in the window as a nullable Point, the
 * navigation and status bar heights, and the Android navigation bar color.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface IWindowService
    {
        Point? GetLocationInWindow(VisualElement view);
        double GetAndroidNavigationBarHeight();
        double GetNavigationBarHeight();
        double GetStatusBarHeight();
        void SetAndroidNavigationBarColor(Color color);

    }
}
