/*
 * One service status notification entry: a list of site experience strings, an enabled flag, a
 * mode, a message, and a second message bound to nativeMessage and exposed as AppMessage.
 * StaticResourceApiClient returns a list of these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.StaticResource.Contracts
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
