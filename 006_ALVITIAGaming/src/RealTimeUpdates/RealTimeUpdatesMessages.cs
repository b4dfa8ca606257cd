/*
 * Defines the JSON payload shapes inside update messages. Added and changed entries carry full
 * Offer or Event objects, while removals carry only id strings. The all-entities shape groups each
 * action by markets and events; the markets-only shape holds flat lists. Both share a metadata
 * block of timestamps.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    /// <summary>
    /// Payload for channels that deliver both events and markets, as requested by the event and
    /// event-group configurations.
    /// </summary>
    public class RealTimeUpdatesAllEntitiesMessage
    {
        [JsonProperty("metadata")]
        public RealTimeUpdatesMessageMetadata Metadata { get; set; }

        [JsonProperty("data")]
        public UpdateData Data { get; set; }

        /// <summary>
        /// Any of add, remove or change is left null when the JSON omits it, so readers must check
        /// before iterating.
        /// </summary>
        public class UpdateData
        {
            [JsonProperty("add")]
            public UpdatesByEntityType Add { get; set; }

            [JsonProperty("remove")]
            public UpdatesByEntityTypeForRemoval Remove { get; set; }

            [JsonProperty("change")]
            public UpdatesByEntityType Change { get; set; }

            public class UpdatesByEntityType
            {
                [JsonProperty("markets")]
                public List<Offer> Markets { get; set; }

                [JsonProperty("events")]
                public List<Event> Events { get; set; }
            }
            /// <summary>
            /// Removal needs only identity, so entries here are id strings rather than full
            /// objects.
            /// </summary>
            public class UpdatesByEntityTypeForRemoval
            {
                [JsonProperty("markets")]
                public List<string> Markets { get; set; }

                [JsonProperty("events")]
                public List<string> Events { get; set; }
            }
        }
    }

    /// <summary>
    /// Payload for market-only channels, where each action maps straight to a list with no
    /// per-entity grouping.
    /// </summary>
    public class RealTimeUpdatesMarketEntityMessage
    {
        [JsonProperty("metadata")]
        public RealTimeUpdatesMessageMetadata Metadata { get; set; }

        [JsonProperty("data")]
        public UpdateData Data { get; set; }

        public class UpdateData
        {
            [JsonProperty("add")]
            public List<Offer> Add { get; set; }

            /// <summary>
            /// Removed markets are given by id only.
            /// </summary>
            [JsonProperty("remove")]
            public List<string> Remove { get; set; }

            [JsonProperty("change")]
            public List<Offer> Change { get; set; }
        }
    }

    /// <summary>
    /// Timestamps are kept as raw strings; nothing here parses or checks their format.
    /// </summary>
    public class RealTimeUpdatesMessageMetadata
    {
        [JsonProperty("createdTime")]
        public string CreatedTime { get; set; }

        [JsonProperty("receivedTime")]
        public string ReceivedTime { get; set; }

        [JsonProperty("publishedTime")]
        public string PublishedTime { get; set; }
    }
}
