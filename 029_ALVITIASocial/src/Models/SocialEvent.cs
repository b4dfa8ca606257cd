/*
 * One entry of an event batch built by SocialApiClient. There, event is either track_bet or
 * placed_bet, and receiptId is filled only by ProcessBetEvent.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialEvent
    {
        [DataMember(Name = "objectKey")]
        public string ObjectKey { get; set; }

        [DataMember(Name = "origin")]
        public string Origin { get; set; }

        [DataMember(Name = "event")]
        public string Event { get; set; }

        [DataMember(Name = "context")]
        public string Context { get; set; }

        [DataMember(Name = "receiptId")]
        public string ReceiptId { get; set; }
    }
}
