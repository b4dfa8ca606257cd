/*
 * Exposes a Xamarin.Forms background color and whether Android should animate it.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface IHasBackgroundColor
    {
        Color BackgroundColor { get; }
        bool ShouldAnimateBackgroundColorOnAndroid { get; }
    }
}
