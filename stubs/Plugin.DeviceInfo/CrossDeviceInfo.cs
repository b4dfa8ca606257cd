// Stand-in for Plugin.DeviceInfo (package Xam.Plugin.DeviceInfo): facts about the device the app
// runs on, here taken from this machine.
using System;
using System.IO;

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        /// <summary>An identifier that stays the same for this device.</summary>
        string Id { get; }

        /// <summary>The operating system's version.</summary>
        string Version { get; }
    }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public static class CrossDeviceInfo
    {
        static readonly Lazy<IDeviceInfo> _current = new Lazy<IDeviceInfo>(() => new DeviceInfoImplementation());

        public static IDeviceInfo Current => _current.Value;
    }

    class DeviceInfoImplementation : IDeviceInfo
    {
        const string MachineIdFile = "/etc/machine-id";

        string _id;

        public string Id => _id ??= ReadMachineId();

        public string Version => Environment.OSVersion.Version.ToString();

        static string ReadMachineId()
        {
            var id = File.Exists(MachineIdFile) ? File.ReadAllText(MachineIdFile).Trim() : "";
            return id.Length > 0 ? id : Environment.MachineName;
        }
    }
}
