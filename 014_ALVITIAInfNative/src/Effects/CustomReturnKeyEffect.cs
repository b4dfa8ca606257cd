/*
 * Routing effect resolved by its full type name to a platform-specific implementation.
 */
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    public class CustomReturnKeyEffect : RoutingEffect
    {
        public CustomReturnKeyEffect() : base(typeof(CustomReturnKeyEffect).FullName)
        {

        }
    }
}
