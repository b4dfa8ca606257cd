/*
 * Routing effect mapped by its full type name to a platform implementation.
 */
using Xamarin.Forms;


namespace ALVITIA.Inf.Native.Effects
{
    public class MonospacedFontEffect : RoutingEffect
    {
        public MonospacedFontEffect() : base(typeof(MonospacedFontEffect).FullName)
        {
        }
    }
}
