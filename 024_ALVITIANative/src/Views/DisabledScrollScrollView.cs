using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A scroll view whose platform renderer turns scrolling off, so the content it wraps (an
    /// empty view laid over a list) stays in place.
    /// </summary>
    public class DisabledScrollScrollView : ScrollView
    {
    }
}
