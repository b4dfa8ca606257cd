using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// A glyph from the icon font with its size and colour, and what a tap on it does (the leading
    /// icon of the scrolling tabs).
    /// </summary>
    public interface IFontIconViewModel
    {
        string FontIcon { get; }

        double FontIconSize { get; }

        Color FontIconColor { get; }

        ICommand GridTapCommand { get; set; }
    }
}
