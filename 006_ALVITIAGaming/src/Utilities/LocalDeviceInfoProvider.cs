// Stand-in for the platform's device information (the Android app's DroidDeviceInfoProvider, which
// reads the device through Xamarin.Essentials) on a platform without that device API, such as the
// host here: the machine's name and operating system.
using System.Runtime.InteropServices;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalDeviceInfoProvider : IDeviceInfoProvider
    {
        public DeviceInfo DeviceInfo { get; } = new DeviceInfo
        {
            DeviceModel = RuntimeInformation.OSArchitecture.ToString(),
            DeviceName = System.Environment.MachineName,
            SystemName = RuntimeInformation.OSDescription,
            SystemVersion = System.Environment.OSVersion.VersionString
        };
    }
}
