/*
 * Live status response. SocialApiClient ignores success, and it treats a null status as not
 * streaming without caching it.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialIsLiveStreamingResponse
    {
        [DataMember(Name = "success")]
        public bool Success { get; set; }
        
        [DataMember(Name = "status")]
        public SocialLiveStreamStatus Status { get; set; }
    }
}
