/*
 * Subclasses Label without adding members, which gives it a distinct type.
 */
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Controls
{
    public class LineHeightCustomFontLabel : Label
    {
        public LineHeightCustomFontLabel()
        {

        }
    }
}
