// Stand-in for Xamarin.CommunityToolkit.Extensions.ColorExtension (package
// Xamarin.CommunityToolkit): the colour helpers the app calls.
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Extensions
{
    public static class ColorExtension
    {
        /// <summary>The same colour with the given alpha (0 transparent, 1 opaque).</summary>
        public static Color WithAlpha(this Color baseColor, double newAlpha) =>
            new Color(baseColor.R, baseColor.G, baseColor.B, newAlpha);
    }
}
