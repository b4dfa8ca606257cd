/*
 * Request body that wraps the batch of SocialEvent entries, one per shared bet, under
 * socialEvents.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialEventRequest
    {
        [DataMember(Name = "socialEvents")]
        public List<SocialEvent> SocialEvents { get; set; }
    }
}
