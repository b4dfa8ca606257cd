/*
 * Abstract Xamarin.Forms cell base adding nothing beyond its native FastCell parent.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.TwinTechs.Controls
{
    public abstract class FastCell : ALVITIA.Native.Views.FastCell
    {
        protected FastCell() : base()
        {
        }
    }
}
