using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// What the app tells an embedded page about itself, serialized into window.dkAppContext.
    /// DataMember names set the JSON keys.
    /// </summary>
    [DataContract]
    public class DKAppHost
    {
        [DataMember(Name = "contractVersion")]
        public string ContractVersion { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "deviceInfo")]
        public DeviceInfo DeviceInfo { get; set; }

        [DataMember(Name = "pageParams")]
        public Dictionary<string, object> PageParams { get; set; }

        [DataMember(Name = "userData")]
        public UserData UserData { get; set; }
    }

    /// <summary>
    /// The device's model, name, operating system and its version.
    /// </summary>
    [DataContract]
    public class DeviceInfo
    {
        [DataMember(Name = "deviceModel")]
        public string DeviceModel { get; set; }

        [DataMember(Name = "deviceName")]
        public string DeviceName { get; set; }

        [DataMember(Name = "systemName")]
        public string SystemName { get; set; }

        [DataMember(Name = "systemVersion")]
        public string SystemVersion { get; set; }
    }
}
