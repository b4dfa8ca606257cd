/*
 * Response whose success flag becomes the return value of both event-posting calls.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialEventResponse
    {
        [DataMember(Name = "success")]
        public bool Success { get; set; }
    }
}
