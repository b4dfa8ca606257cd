/*
 * Result of deeplink resolution: the target URL, its protocol, such as http or the app scheme, and
 * an optional error status.
 */
using ALVITIA.Native.Api;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.DeepLinkApi
{
    [DataContract]
    public class DeepLinkResponse
    {
        [DataMember(Name = "url")]
        public string Url { get; set; }
        [DataMember(Name = "protocol")]
        public string Protocol { get; set; }
        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
