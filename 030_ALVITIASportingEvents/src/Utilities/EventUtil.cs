using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.SportingEvents.Utilities
{
    /// <summary>
    /// Keys that identify an event across providers.
    /// </summary>
    public static class EventUtil
    {
        /// <summary>
        /// "providerId-eventId", or null when there is no event or no event id.
        /// </summary>
        public static string EventKey(DKCRetirementContract eventModel)
        {
            if (eventModel?.EventId == null)
            {
                return null;
            }

            return $"{eventModel.ProviderId}-{eventModel.EventId}";
        }
    
        /// <summary>
        /// The game tracker page of an event: the URL its tracker media (not IMG's) names in its
        /// metadata, the compact one when asked; null when the event has no tracker.
        /// </summary>
        public static string CreateGameTrackerUrl(List<EventMedia> mediaList, INetworkEngine networkEngine, bool isCompact)
        {
            var tracker = mediaList?.FirstOrDefault(media => !media.IsIMGMedia && media.MediaType?.ToLowerInvariant().Contains("tracker") == true);
            string url = null;
            if (tracker?.Metadata != null && !tracker.Metadata.TryGetValue(isCompact ? "compactUrl" : "url", out url))
            {
                return null;
            }

            return string.IsNullOrEmpty(url) ? null : url;
        }
    }
}
