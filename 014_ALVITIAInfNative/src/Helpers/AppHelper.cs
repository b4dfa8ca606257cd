using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Helpers
{
    /// <summary>
    /// Size of the main display, read from the device each time: ScreenSize in device-independent
    /// units, PixelScreenSize in pixels, ScalingFactor the pixels per unit.
    /// </summary>
    public static class AppHelper
    {
        public static double ScalingFactor => DeviceDisplay.MainDisplayInfo.Density;

        public static Size PixelScreenSize
        {
            get
            {
                var info = DeviceDisplay.MainDisplayInfo;
                return new Size(info.Width, info.Height);
            }
        }

        public static Size ScreenSize
        {
            get
            {
                var info = DeviceDisplay.MainDisplayInfo;
                return new Size(info.Width / info.Density, info.Height / info.Density);
            }
        }
    }
}
