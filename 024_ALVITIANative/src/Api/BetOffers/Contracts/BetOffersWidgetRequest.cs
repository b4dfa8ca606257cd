/*
 * Describes one widget's bet-offer query as a data contract, where each property is written under
 * the JSON key in its DataMember attribute; BetOffersWidgetsRequest carries a list of these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    [DataContract]
    public class BetOffersWidgetRequest
    {
        [DataMember(Name = "widgetKey")]
        public string WidgetKey { get; set; }

        [DataMember(Name = "widgetType")]
        public string WidgetType { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }

        [DataMember(Name = "subcategoryIds")]
        public List<int> SubcategoryIds { get; set; }

        /// <summary>
        /// Nullable, like the look-ahead hours below, so an unset value stays null rather than
        /// becoming zero.
        /// </summary>
        [DataMember(Name = "numberOfEventsToDisplay")]
        public int? NumberOfEventsToDisplay { get; set; }

        [DataMember(Name = "eventLookAheadHours")]
        public int? EventLookAheadHours { get; set; }

        /// <summary>
        /// The C# name differs from the wire key "initialCall", and only the attribute name is
        /// serialized.
        /// </summary>
        [DataMember(Name = "initialCall")]
        public bool IsInitialCall { get; set; }

        [DataMember(Name = "isGamelinesDisabled")]
        public bool IsGameLinesDisabled { get; set; }
    }
}
