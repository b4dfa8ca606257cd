/*
 * Measures text as a Size for a given width, font size and optional font name.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface ITextMeter
    {
        Size MeasureText(string text, double width, double fontSize, string fontName = null);
    }
}
