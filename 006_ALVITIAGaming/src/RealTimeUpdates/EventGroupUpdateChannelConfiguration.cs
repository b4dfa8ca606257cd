/*
 * Builds the subscription settings for real-time updates on a whole event group, choosing the
 * filter, market inclusion and update type from the requested entity type. The constructor checks
 * its inputs first and throws before setting any channel property. It then builds the path from
 * the query and optional market filter, escapes spaces, and forms the channel key from the group
 * id, optional subcategory and entity type.
 */
using System;

namespace ALVITIA.Gaming.RealTimeUpdates
{
    public sealed class EventGroupUpdateChannelConfiguration : AbstractUpdateChannelConfiguration
    {
        public override string QueryString { get; init; }
        public override string IncludeMarkets { get; init; }

        public override string ChannelKey { get; set; }

        public EventGroupUpdateChannelConfiguration(RealTimeUpdatesEntityType entityType, string displayGroupId, string eventGroupId, string subcategoryId = null) : base(entityType, displayGroupId)
        {
            // The error is written to the console as well as thrown, so a failed setup leaves a
            // trace even if the exception is caught.
            if (string.IsNullOrEmpty(eventGroupId))
            {
                Console.WriteLine($"ERROR: Updates for EventGroups require an eventGroupId value!");
                throw new ArgumentException("ERROR: Updates for EventGroups require an eventGroupId value!");
            }

            string updateType;
            switch (entityType)
            {
                // Market-only channels cannot be scoped by league alone, so a subcategory is
                // required here; IncludeMarkets stays unset and the path gets no market clause.
                case RealTimeUpdatesEntityType.Markets:
                    if (!string.IsNullOrEmpty(subcategoryId))
                    {
                        QueryString = $"$filter=leagueId eq '{eventGroupId}' and clientMetadata/subCategoryId eq '{subcategoryId}' and tags/all(s: s ne 'SportcastBetBuilder')";
                        updateType = "markets";
                    }
                    else
                    {
                        Console.WriteLine($"ERROR: Market-only updates for EventGroups require a subcategoryID value!");
                        throw new ArgumentException("ERROR: Market-only updates for EventGroups require a subcategoryID value!");
                    }
                    break;
                case RealTimeUpdatesEntityType.Events:
                    QueryString = $"$filter=leagueId eq '{eventGroupId}'";
                    IncludeMarkets = "none";
                    updateType = "events";
                    break;
                case RealTimeUpdatesEntityType.EventsAndMarkets:
                    QueryString = $"$filter=leagueId eq '{eventGroupId}'";
                    IncludeMarkets = "$filter=tags/all(s: s ne 'SportcastBetBuilder')";
                    updateType = "events";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(entityType), entityType, null);
            }

            // For Events with group "42" the path becomes "events?query=$filter=leagueId eq
            // '42'&includesMarkets=none" before escaping.
            var path = $"{updateType}?query={QueryString}";

            if (!string.IsNullOrEmpty(IncludeMarkets))
            {
                path += $"&includesMarkets={IncludeMarkets}";
            }

            // Only spaces are replaced; quotes, dollar signs and slashes pass through unchanged.
            ChannelPath = path.Replace(" ", "%20");
            var groupID = eventGroupId;
            // This checks null only, so an empty subcategoryId still appends a dash: "42" with ""
            // gives "42-".
            if (subcategoryId != null)
            {
                groupID += $"-{subcategoryId}";
            }
            // For group "42", subcategory "7" and Markets the key starts "EventGroup.42-7." and
            // ends with the base EntityType.
            ChannelKey = "EventGroup." + groupID + "." + EntityType;
        }  
    }
}
