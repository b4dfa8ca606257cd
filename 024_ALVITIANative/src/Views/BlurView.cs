using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A view that the platform renderers draw as a blur of what lies beneath it, tinted with its
    /// BackgroundColor. Without such a renderer it shows the tint alone.
    /// </summary>
    public class BlurView : ContentView
    {
    }
}
