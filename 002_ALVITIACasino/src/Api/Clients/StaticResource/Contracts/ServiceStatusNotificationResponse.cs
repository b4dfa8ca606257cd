/*
 * Data contract for one service-status notification entry, mapping each JSON key named in a
 * DataMember to a property; the app-facing message is read from the "nativeMessage" key, not from
 * "message".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.StaticResource.Contracts
{
    [DataContract]
    public class ServiceStatusNotificationResponse
    {
        [DataMember(Name = "siteExperiences")]
        public IEnumerable<string> SiteExperiences { get; set; }

        [DataMember(Name = "enabled")]
        public bool IsEnabled { get; set; }

        [DataMember(Name = "mode")]
        public string Mode { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "nativeMessage")]
        public string AppMessage { get; set; }
    }
}
