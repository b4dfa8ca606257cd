using System.Runtime.Serialization;

namespace ALVITIA.Native.MinApp
{
    /// <summary>
    /// The minimum app config the MinApp endpoint returns: the lowest allowed app version and
    /// where to get a newer one.
    /// </summary>
    [DataContract]
    public class MinAppConfigModel
    {
        [DataMember(Name = "minVersion")]
        public string MinVersion { get; set; }

        [DataMember(Name = "appUpdateUri")]
        public string AppUpdateUri { get; set; }
    }
}
