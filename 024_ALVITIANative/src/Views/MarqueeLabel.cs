/*
 * Adds no members; it is a separate subclass of the Arena Label.
 */
using Xamarin.Forms;
using ALVITIA.Native.Effects;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views
{
    public class MarqueeLabel : Label
    {

    }
}
