using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Helpers
{
    /// <summary>
    /// Size of the device screen as the platform reports it: ScreenSize in device-independent
    /// units, PixelScreenSize in pixels, ScalingFactor the pixels per unit.
    /// </summary>
    public static class AppHelper
    {
        public static double ScalingFactor => Device.Info.ScalingFactor;

        public static Size PixelScreenSize => Device.Info.PixelScreenSize;

        public static Size ScreenSize => Device.Info.ScaledScreenSize;
    }
}
