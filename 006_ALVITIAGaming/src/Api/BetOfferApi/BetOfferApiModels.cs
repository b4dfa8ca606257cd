/*
 * Data contracts for sportsbook bet-offer responses and for the event-group request body. A
 * DisplayGroup holds EventGroupDescriptors, each wrapping an EventGroup. An EventGroup holds offer
 * categories, offers and events. An OfferCategory holds OfferSubcategoryDescriptors, which wrap
 * OfferSubcategories with their offers. The response wrapper classes mirror the JSON envelopes the
 * API clients unwrap. Many members are lowercase because a DataMember without a Name uses the
 * property name as the JSON key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Gaming.Api.BetOfferApi
{
    [DataContract]
    public class EventGroup
    {
        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string providerEventGroupId { get; set; }

        [DataMember]
        public int providerId { get; set; }

        /// <summary>
        /// A normally constructed EventGroup, such as the empty fallbacks in BetOfferApiClient,
        /// gets "0" rather than null here.
        /// </summary>
        [DataMember]
        public string eventGroupId { get; set; } = "0";

        [DataMember]
        public string displayGroupId { get; set; } = "0";

        [DataMember]
        public List<OfferCategory> offerCategories { get; set; }

        [DataMember]
        public List<Offer> offers { get; set; }

        [DataMember]
        public List<Event> events { get; set; }

        [DataMember(Name = "tags")]
        public string[] tags { get; set; }
    }

    [DataContract]
    public class EventGroupDescriptor
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public EventGroup eventGroup { get; set; }
    }

    [DataContract]
    public class OfferCategory
    {
        [DataMember]
        public int offerCategoryId { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public List<OfferSubcategoryDescriptor> offerSubcategoryDescriptors { get; set; }

        [DataMember]
        public string categoryType { get; set; }

    }

    [DataContract]
    public class DisplayGroup
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "eventGroupDescriptors")]
        public List<EventGroupDescriptor> EventGroupDescriptors { get; set; }

        /// <summary>
        /// This is set to "0" on normal construction, like EventGroup's ids.
        /// </summary>
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; } = "0";
    }

    /// <summary>
    /// There are no contract attributes here. The property name itself matches the "displayGroup"
    /// key that GetDisplayGroup unwraps.
    /// </summary>
    public class DisplayGroupResponse
    {
        public DisplayGroup displayGroup { set; get; }
    }



    [DataContract]
    public class EventGroupRequest
    {
        /// <summary>
        /// The request keys are capitalized, unlike the lowercase response keys.
        /// </summary>
        [DataMember(Name = "ConferenceId")]
        public string ConferenceId { get; set; }

        /// <summary>
        /// The property is nullable so an absent ranking stays null instead of 0.
        /// </summary>
        [DataMember(Name ="RankingOrSeed")]
        public int? RankingOrSeed { get; set; }

        [DataMember(Name ="RegionId")]
        public string RegionId { get; set; }
    }

    [DataContract]
    public class EventGroupResponse
    {
        [DataMember]
        public EventGroup eventGroup { get; set; }
    }

    [DataContract]
    public class PlayerOffersResponse
    {
        [DataMember]
        public PlayerDescriptor playerDescriptor { set; get; }
    }

    [DataContract]
    public class PlayerDescriptor
    {
        [DataMember]
        public string playerId { set; get; }

        /// <summary>
        /// A player's events come back as an array of event groups, not a flat event list.
        /// </summary>
        [DataMember]
        public EventGroup[] playerEvents { set; get; }
    }

    [DataContract]
    public class OfferSubcategoryDescriptor
    {
        [DataMember]
        public string name { get; set; }

        [DataMember]
        public int subcategoryId { get; set; }

        [DataMember]
        public OfferSubcategory offerSubcategory { get; set; }
    }

    [DataContract]
    public class OfferSubcategory : Native.Api.BetOffers.Contracts.OfferSubcategory
    {
        /// <summary>
        /// Offers arrive grouped as a list of lists, not as a flat list.
        /// </summary>
        [DataMember(Name = "offers")]
        public List<List<Offer>> Offers { get; set; }

        [DataMember(Name = "tags")]
        public List<string> Tags { get; set; }
    }

    [DataContract]
    public class OfferSubcategoryQueryResponse
    {
        [DataMember(Name = "subcategories")]
        public List<OfferSubcategory> Subcategories { get; set; }

        [DataMember(Name = "events")]
        public List<Event> Events { get; set; }
    }

    [DataContract]
    public class EventGroupsResponse
    {
        [DataMember(Name = "eventGroups")]
        public List<FlashBetEventGroupResponse> EventGroups { get; set; }
    }

    /// <summary>
    /// Each entry is one item from the flash eventgroups endpoint, returned by
    /// FlashBetApiClient.GetFlashBetEventGroups.
    /// </summary>
    [DataContract]
    public class FlashBetEventGroupResponse
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "eventGroup")]
        public EventGroup EventGroup { get; set; }
    }
}
