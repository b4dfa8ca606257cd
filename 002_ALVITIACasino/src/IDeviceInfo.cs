/*
 * Read-only device facts: model, manufacturer, name, OS version as both a string and a Version,
 * platform, idiom and device type.
 */
using System;
using Xamarin.Essentials;

namespace ALVITIA.Casino
{
    public interface IDeviceInfo
    {
        #region Public Properties
        string Model { get; }
        string Manufacturer { get; }
        string Name { get; }
        string VersionString { get; }
        Version Version { get; }
        DevicePlatform Platform { get; }
        DeviceIdiom Idiom { get; }
        DeviceType DeviceType { get; }
        #endregion
    }
}
