// Stand-in for SkiaSharp.Views.Forms.Extensions (package SkiaSharp.Views.Forms): conversion from
// Xamarin.Forms types to SkiaSharp types.
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color)
        {
            return new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
        }
    }
}
