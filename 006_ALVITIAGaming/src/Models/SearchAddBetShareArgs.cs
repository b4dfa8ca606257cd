/*
 * Argument bag for adding a shared bet from search: outcome id, social share id, share origin,
 * whether it is a same-game parlay, and event id.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SearchAddBetShareArgs
    {
        [DataMember(Name = "outcomeId")]
        public string OutcomeId { get; set; }
        
        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }

        [DataMember(Name = "shareOrigin")]
        public string ShareOrigin { get; set; }

        [DataMember(Name = "isSgp")]
        public bool IsSgp { get; set; }
        
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
    }
}
