/*
 * Builds the subscription settings for real-time updates on one event, keyed by event id and
 * entity type. Every channel requests that event's markets minus those tagged SportcastBetBuilder,
 * whatever the entity type. A handler for incoming offers is stored for the caller to use.
 */
using System;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public sealed class EventUpdateChannelConfiguration : AbstractUpdateChannelConfiguration
    {
        public override string QueryString { get; init; }
        public override string IncludeMarkets { get; init; }

        public override string ChannelKey { get; set; }

        public Action<Offer> CustomDataHandler { get ; set ; }

        public EventUpdateChannelConfiguration(RealTimeUpdatesEntityType entityType, string displayGroupId, string eventId, Action<Offer> customDataHandler) : base(entityType, displayGroupId)
        {
            // Validation runs before any property is set, so a bad id leaves no partial
            // configuration.
            if (string.IsNullOrEmpty(eventId))
            {
                Console.WriteLine($"ERROR: Updates for Events require an eventId value!");
                throw new ArgumentException("ERROR: Updates for Events require an eventId value!");

            }

            CustomDataHandler = customDataHandler;

            ChannelKey = "Event." + eventId + "." + EntityType;

            QueryString = $"$filter=id eq '{eventId}'";
            IncludeMarkets = "$filter=tags/all(s: s ne 'SportcastBetBuilder')";

            // With id "9" the query is "$filter=id%20eq%20'9'" after spaces are escaped.
            ChannelPath = $"events?query={QueryString}&includeMarkets={IncludeMarkets}".Replace(" ", "%20");
        }
    }
}
