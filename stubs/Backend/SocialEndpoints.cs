// Social endpoints of the backend stand-in: the social feed's bet events
// (comments/events/post-entry.json and comments/events/process.json) and the placed bet objects a
// share points at (comments/betting/create.json), in the shapes of the social part's
// SocialEventRequest/SocialEventResponse and SocialPlacedBetObjRequest, and whether the social
// site is streaming live (comments/livestream/isStreaming.json, SocialLiveStreaming). Posted events
// are kept in SocialFeed, created bet objects in SocialBets.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public sealed class SocialFeedEntry
        {
            public string ObjectKey;
            public string Origin;
            public string Event;
            public string Context;
            public string ReceiptId;
        }

        public List<SocialFeedEntry> SocialFeed { get; } = new List<SocialFeedEntry>();

        /// <summary>Bet object id -> the bet as created.</summary>
        public Dictionary<string, JObject> SocialBets { get; } = new Dictionary<string, JObject>();

        /// <summary>Whether the social site's live stream is on (the share receipt then offers My Groups).</summary>
        public bool SocialLiveStreaming { get; set; }

        private BackendResponse PostSocialEvents(BackendRequest req)
        {
            var events = req.JsonObject()["socialEvents"] as JArray;
            if (events == null)
                return BackendResponse.Ok(new { success = false });

            foreach (var socialEvent in events)
            {
                var kind = (string)socialEvent["event"];
                if (kind != "placed_bet" && kind != "track_bet")
                    return BackendResponse.Ok(new { success = false });
            }

            foreach (var socialEvent in events)
            {
                SocialFeed.Add(new SocialFeedEntry
                {
                    ObjectKey = (string)socialEvent["objectKey"],
                    Origin = (string)socialEvent["origin"],
                    Event = (string)socialEvent["event"],
                    Context = (string)socialEvent["context"],
                    ReceiptId = (string)socialEvent["receiptId"],
                });
            }
            return BackendResponse.Ok(new { success = true });
        }

        [Routes]
        private void SocialRoutes()
        {
            Map("POST", "/comments/events/post-entry\\.json", PostSocialEvents);
            Map("POST", "/comments/events/process\\.json", PostSocialEvents);
            Map("GET", "/comments/livestream/isStreaming\\.json", req =>
                BackendResponse.Ok(new { success = true, status = new { isLiveStreaming = SocialLiveStreaming } }));

            Map("POST", "/comments/betting/create\\.json", req =>
            {
                var bet = req.JsonObject();
                var outcomes = bet["ProviderOutcomeIds"] as JArray;
                if (outcomes == null || outcomes.Count == 0)
                    return BackendResponse.Ok(new { success = false });

                var id = "bet-" + (SocialBets.Count + 1);
                bet["id"] = id;
                SocialBets[id] = bet;
                return BackendResponse.Ok(new { success = true, bet });
            });
        }
    }
}
