using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A title label that the Android renderer draws with the system's dynamic text size. Here it
    /// is a plain Label, so the shared code runs on platforms without that renderer.
    /// </summary>
    public class AndroidDynamicLabel : Label
    {
    }
}
