/*
 * Wraps Xamarin.Essentials DeviceDisplay behind IDeviceDisplay, so callers read the main display
 * through an interface.
 */
using Xamarin.Essentials;

namespace ALVITIA.Native.Utilities
{
    public class DKDeviceDisplay : IDeviceDisplay
    {
        public DisplayInfo MainDisplayInfo()
        {
            return DeviceDisplay.MainDisplayInfo;
        }
    }
}
