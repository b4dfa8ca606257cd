using Xamarin.Forms;

namespace ALVITIA.Native.Effects
{
    /// <summary>
    /// Scales the native switch control by Scale.
    /// </summary>
    public class ScalableSwitchEffect : RoutingEffect
    {
        public ScalableSwitchEffect() : base(typeof(ScalableSwitchEffect).FullName)
        {
        }

        public double Scale { get; set; } = 1;
    }
}
