/*
 * Implements IDeviceInfo by forwarding each member to the static Xamarin.Essentials DeviceInfo, so
 * consumers depend on an interface instance instead of the static API. Members are explicit
 * interface implementations, reachable only through an IDeviceInfo reference, and nothing is
 * cached because each read queries DeviceInfo.
 */
using Xamarin.Essentials;

namespace ALVITIA.Casino
{
    /// <summary>
    /// 
    /// This is a wrapper for xamarin's device info:
    /// https://github.com/xamarin/Microsoft.Maui.Essentials/blob/main/Xamarin.Essentials.netstandard/DeviceInfo/DeviceInfo.netstandard.cs
    /// 
    /// </summary>
    public class XamarinDeviceInfo : IDeviceInfo
    {
        public XamarinDeviceInfo()
        {

        }
        string IDeviceInfo.Model => DeviceInfo.Model;

        string IDeviceInfo.Manufacturer => DeviceInfo.Manufacturer;

        string IDeviceInfo.Name => DeviceInfo.Name;

        string IDeviceInfo.VersionString => DeviceInfo.VersionString;

        System.Version IDeviceInfo.Version => DeviceInfo.Version;

        DevicePlatform IDeviceInfo.Platform => DeviceInfo.Platform;

        DeviceIdiom IDeviceInfo.Idiom => DeviceInfo.Idiom;

        DeviceType IDeviceInfo.DeviceType => DeviceInfo.DeviceType;
    }
}
