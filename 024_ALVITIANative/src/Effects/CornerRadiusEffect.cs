using Xamarin.Forms;

namespace ALVITIA.Native.Effects
{
    /// <summary>
    /// Rounds the corners of the view it is attached to; the platform effect (CornerRadiusEffect in
    /// ALVITIA.Native.Android) clips the native view with CornerRadius.
    /// </summary>
    public class CornerRadiusEffect : RoutingEffect
    {
        public CornerRadiusEffect() : base(typeof(CornerRadiusEffect).FullName)
        {
        }

        public float CornerRadius { get; set; }
    }
}
