/*
 * Gives this namespace a Label type that behaves exactly as the Xamarin.Forms Label.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class Label : Xamarin.Forms.Label
    {
    }
}
