// Rewards endpoints of the backend replacement: the signed-in user's bonus offers (missions), in
// the shape the gaming app's MissionsApiClient reads them: each offer with its trigger groups
// and bonus package, and the user's own state of it (none for an offer not yet taken). Only the
// user a session belongs to gets their offers.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public sealed class Mission
        {
            public int Id;
            public string Title;
            public string Copy;
            /// <summary>What the user must do (the trigger group's action) and how often.</summary>
            public string Action = "BET_PLACED";
            public int Count = 1;
            public decimal Payout = 10m;
            /// <summary>The user's state: null not taken yet, 1 pending, 5 redeemed (and others).</summary>
            public int? Status;
            /// <summary>How many times the user has done the action so far.</summary>
            public int Done;
        }

        /// <summary>Each user's missions, by user key.</summary>
        public Dictionary<string, List<Mission>> Missions { get; } = new Dictionary<string, List<Mission>>
        {
            ["uk-1001"] = new List<Mission>
            {
                new Mission { Id = 801, Title = "Three bets", Copy = "Place three bets", Count = 3, Status = 1, Done = 2 },
                new Mission { Id = 802, Title = "First casino play", Copy = "Play a casino game", Action = "Casino Transaction", Payout = 5m },
                new Mission { Id = 803, Title = "Welcome bet", Copy = "Place a bet", Status = 5, Done = 1 },
                new Mission { Id = 804, Title = "Expired", Copy = "Place a bet", Status = 6 },
            },
        };

        [Routes]
        void RewardsRoutes()
        {
            Map("GET", "/bonusoffers/v2/users/(?<key>[^/]+)/bonusoffers/details", req =>
            {
                var user = SessionUser(req);
                if (user == null || user.UserKey != req["key"])
                    return BackendResponse.Error(401, "not signed in as this user");
                Missions.TryGetValue(user.UserKey, out var missions);
                return BackendResponse.Ok(new JObject
                {
                    ["userBonusOfferOverviews"] = new JArray((missions ?? new List<Mission>()).Select(MissionJson)),
                });
            });
            // Refer-a-friend offers: this backend runs none, so a signed-in player is offered none.
            Map("GET", "/bonusoffers/v3/rafbonusoffers", req => SessionUser(req) == null
                ? BackendResponse.Error(401, "not signed in")
                : BackendResponse.Ok(new JObject { ["bonusOffers"] = new JArray() }));
        }

        static JObject MissionJson(Mission m) => new JObject
        {
            ["bonusOffer"] = new JObject
            {
                ["bonusOfferId"] = m.Id, ["description"] = m.Title, ["offerCopy"] = m.Copy, ["shortOfferCopy"] = m.Copy,
                ["offerRedeemedCopy"] = "Completed: " + m.Copy, ["legalText"] = "Terms apply.",
                ["expiresDate"] = DateTime.UtcNow.AddDays(10),
                ["triggerGroups"] = new JArray
                {
                    new JObject { ["bonusOfferTriggerGroupId"] = m.Id * 10, ["actionName"] = m.Action, ["actionCount"] = m.Count, ["bonusOfferTriggers"] = new JArray() },
                    new JObject { ["bonusOfferTriggerGroupId"] = m.Id * 10 + 1, ["actionName"] = "UserCampaignTouch", ["actionCount"] = 1,
                        ["bonusOfferTriggers"] = new JArray { new JObject { ["key"] = "CampaignId", ["value"] = "camp-" + m.Id } } },
                },
                ["bonusPackage"] = new JObject
                {
                    ["bonuses"] = new JArray { new JObject { ["bonusId"] = m.Id, ["payoutTypeId"] = 11, ["payoutValue"] = m.Payout } },
                },
            },
            ["userBonusOffer"] = m.Status == null ? null : new JObject
            {
                ["statusId"] = m.Status, ["expirationDate"] = DateTime.UtcNow.AddDays(5),
                ["triggerGroups"] = new JArray { new JObject { ["bonusOfferTriggerGroupId"] = m.Id * 10, ["completionCount"] = m.Done } },
            },
        };
    }
}
