/*
 * Maps one banner entry from JSON through DataContract names. The module picks a banner by its
 * Enabled flag and SiteExperiences list, and joins Mode and NativeMessage into the key it checks
 * against the stored "seen" setting.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Utilities.SiteMaintenanceBanner
{
    [DataContract]
    public class SiteMaintenanceBanner
    {
        [DataMember(Name = "enabled")]
        public bool Enabled { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "mode")]
        public string Mode { get; set; }

        [DataMember(Name = "nativeMessage")]
        public string NativeMessage { get; set; }

        [DataMember(Name = "siteExperiences")]
        public List<string> SiteExperiences { get; set; }
    }
}
