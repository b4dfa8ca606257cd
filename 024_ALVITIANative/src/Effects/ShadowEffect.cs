using Xamarin.Forms;

namespace ALVITIA.Native.Effects
{
    /// <summary>
    /// Gives the view it is attached to a glow in Color, blurred over Radius; the platform effect
    /// draws it.
    /// </summary>
    public class ShadowEffect : RoutingEffect
    {
        public ShadowEffect() : base(typeof(ShadowEffect).FullName)
        {
        }

        public Color Color { get; set; }

        public float Radius { get; set; }
    }
}
