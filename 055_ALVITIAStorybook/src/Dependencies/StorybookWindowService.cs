// Stand-in for the platform's window service (the Android head registers AndroidWindowService)
// where the gallery runs without a device window, such as the host here: no status or navigation
// bar, and a view's place in the window is the sum of its own and its parents' positions.
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookWindowService : IWindowService
    {
        public Point? GetLocationInWindow(VisualElement view)
        {
            if (view == null)
            {
                return null;
            }

            double x = 0, y = 0;
            for (Element element = view; element is VisualElement visual; element = element.Parent)
            {
                x += visual.X + visual.TranslationX;
                y += visual.Y + visual.TranslationY;
            }
            return new Point(x, y);
        }

        public double GetAndroidNavigationBarHeight() => 0;

        public double GetNavigationBarHeight() => 0;

        public double GetStatusBarHeight() => 0;

        public void SetAndroidNavigationBarColor(Color color)
        {
        }
    }
}
