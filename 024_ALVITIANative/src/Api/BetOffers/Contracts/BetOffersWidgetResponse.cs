/*
 * Holds one widget's result as a data contract. WidgetKey uses the same JSON key as the request
 * contract. Events arrive as a list under "events" or as one item under "event", next to league
 * and subcategory data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Native.Api.BetOffers.Contracts
{
	[DataContract]
	public class BetOffersWidgetResponse
	{
		[DataMember(Name = "widgetKey")]
		public string WidgetKey { get; set; }

		[DataMember(Name = "league")]
		public WidgetLeague League { get; set; }

		[DataMember(Name = "offerSubcategories")]
		public List<OfferSubcategoryDescriptor> Subcategories { get; set; }

		[DataMember(Name = "events")]
		public List<Event> Events { get; set; }

		[DataMember(Name = "event")]
		public Event Event { get; set; }
	}
}
