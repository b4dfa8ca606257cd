using Xamarin.Essentials;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// The main display's metrics, behind an interface so DeviceUtil can be given another source.
    /// </summary>
    public interface IDeviceDisplay
    {
        DisplayInfo MainDisplayInfo();
    }
}
