/*
 * One event group within a display group, with navigation, live-offer and filtering data,
 * deserialized from the sportsbook display group and event group responses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.DisplayGroupInfo
{
    [DataContract]
    public class EventGroupInfo
    {
        /// <summary>
        /// Kept as a string. DeepLinkApiClient writes it straight into a URL path segment.
        /// </summary>
        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "eventGroupName")]
        public string EventGroupName { get; set; }

        [DataMember(Name = "displayGroupName")]
        public string DisplayGroupName { get; set; }

        [DataMember(Name = "deepLink")]
        public string DeepLink { get; set; }

        [DataMember(Name = "hasLiveOffers")]
        public bool HasLiveOffers { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        [DataMember(Name = "featuredSortOrder")]
        public int? FeaturedSortOrder { get; set; }

        [DataMember(Name = "eventStreamAvailability")]
        public string EventStreamAvailability { get; set; }

        /// <summary>
        /// DeepLinkApiClient matches URL segments against this value after replacing slashes and
        /// spaces with hyphens, ignoring case.
        /// </summary>
        [DataMember(Name = "nameIdentifier")]
        public string NameIdentifier { get; set; }

        [DataMember(Name = "supportsFiltering")]
        public bool SupportsFiltering { get; set; }

        /// <summary>
        /// Maps a filter key to a list of string pairs.
        /// </summary>
        [DataMember(Name = "filterValues")]
        public Dictionary<string, List<Tuple<string, string>>> FilterValues { get; set; }

        [DataMember(Name = "conferenceHasLiveOffersMap")]
        public Dictionary<string, bool> ConferenceHasLiveOffersMap { get; set; }

        [DataMember(Name = "regionHasLiveOffersMap")]
        public Dictionary<string, bool> RegionHasLiveOffersMap { get; set; }
    }
}
