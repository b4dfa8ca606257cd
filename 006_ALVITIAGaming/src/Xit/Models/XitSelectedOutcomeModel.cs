/*
 * Data contract for one chosen outcome of an event. It holds the Event and Outcome contract
 * objects, the offer's position and labels, the bet offer type and the selection state, plus
 * optional tracking key/value pairs. Every member except TrackingProperties is marked IsRequired,
 * so DataContractSerializer rejects input that lacks any of them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Gaming.Xit.Models
{
    [DataContract]
    public class XitSelectedOutcomeModel
    {
        [DataMember(Name = "event", IsRequired = true)]
        public Event Event { get; set; }

        [DataMember(Name = "outcome", IsRequired = true)]
        public Outcome Outcome { get; set; }

        [DataMember(Name = "isSelected", IsRequired = true)]
        public bool IsSelected { get; set; }

        [DataMember(Name = "offerIndex", IsRequired = true)]
        public int OfferIndex { get; set; }

        [DataMember(Name = "betButtonLabel", IsRequired = true)]
        public string BetButtonLabel { get; set; }

        [DataMember(Name = "offerLabel", IsRequired = true)]
        public string OfferLabel { get; set; }

        [DataMember(Name = "offerExtra", IsRequired = true)]
        public string OfferExtra { get; set; }

        [DataMember(Name = "betOfferTypeId", IsRequired = true)]
        public int BetOfferTypeId { get; set; }

        [DataMember(Name = "isHeadToHead", IsRequired = true)]
        public bool IsHeadToHead { get; set; }

        /// <summary>
        /// Nullable yet required: the key must be present, but its value may be null.
        /// </summary>
        [DataMember(Name = "subcategoryId", IsRequired = true)]
        public int? SubcategoryId { get; set; }

        /// <summary>
        /// The only optional member; when it is absent from the data it keeps its default of null.
        /// </summary>
        [DataMember(Name = "trackingProperties", IsRequired = false)]
        public IDictionary<string, string> TrackingProperties { get; set; } 

    }
}
