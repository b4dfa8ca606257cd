/*
 * Snapshots the device model, name, platform and OS version from Xamarin.Essentials once, at
 * construction. The DeviceInfo property returns that same snapshot afterwards.
 */
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.WebViewIntegration
{
    public class DroidDeviceInfoProvider : IDeviceInfoProvider
    {
        private ALVITIA.Inf.WebViewIntegration.DeviceInfo _deviceInfo;

        public DroidDeviceInfoProvider()
        {
            _deviceInfo = new ALVITIA.Inf.WebViewIntegration.DeviceInfo
            {
                DeviceModel = Xamarin.Essentials.DeviceInfo.Model,
                DeviceName = Xamarin.Essentials.DeviceInfo.Name,
                SystemName = Xamarin.Essentials.DeviceInfo.Platform.ToString(),
                SystemVersion = Xamarin.Essentials.DeviceInfo.VersionString
            };
        }

        public ALVITIA.Inf.WebViewIntegration.DeviceInfo DeviceInfo => _deviceInfo;
    }
}
