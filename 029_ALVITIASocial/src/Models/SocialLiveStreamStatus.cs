/*
 * Holds the isLiveStreaming flag that SocialApiClient caches for 60 seconds.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialLiveStreamStatus
    {
        [DataMember(Name = "isLiveStreaming")]
        public bool IsLiveStreaming { get; set; }
    }
}
