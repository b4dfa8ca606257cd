// Gaming app endpoints of the backend replacement: the product config file the app loads at its
// start (ProductConfigsResponse: each site experience's config and the currency templates), each
// user's notifications (NotificationsApiClient: counts, list, acknowledge and delete, one or many)
// and loyalty status tier (RewardsApiClient), and the home feed's quick links per recommendation
// context (QuickLinkApiClient), and the promotions with the player's opt-ins
// (PromotionalOffersApiClient, OptInApiClient; the casino PPW widget's daily rewards, PpwApiClient) and the site maintenance notices
// (SiteMaintenanceBannerModule), served from the stores below.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>Per site experience (e.g. "US-NJ-SB"): its name, currency and whether casino is on.</summary>
        public Dictionary<string, SiteExperience> SiteExperiences { get; } = new Dictionary<string, SiteExperience>
        {
            ["US-NJ-SB"] = new SiteExperience { SiteName = "New Jersey", CurrencyCode = "USD", IsCasinoEnabled = true },
        };

        /// <summary>Display templates per currency code.</summary>
        public Dictionary<string, string> CurrencyTemplates { get; } = new Dictionary<string, string>
        {
            ["USD"] = "${0}",
        };

        /// <summary>Per user key: the user's notifications, newest last.</summary>
        public Dictionary<string, List<Notification>> Notifications { get; } = new Dictionary<string, List<Notification>>
        {
            ["uk-1001"] = new List<Notification>
            {
                new Notification { Id = "n-1", Title = "Welcome", Message = "Your account is ready", Category = "account" },
                new Notification { Id = "n-2", Title = "Odds boost", Message = "A boost is waiting for you", Category = "promotion", ActionUrl = "exampleapp://sb/home" },
            },
        };

        /// <summary>Per user key: the current loyalty status tier.</summary>
        public Dictionary<string, string> LoyaltyTiers { get; } = new Dictionary<string, string>
        {
            ["uk-1001"] = "Silver",
        };

        /// <summary>Per recommendation context: the quick link rows, each a list of name and deeplink.</summary>
        public Dictionary<string, List<List<(string Name, string Deeplink)>>> QuickLinks { get; } = new Dictionary<string, List<List<(string Name, string Deeplink)>>>
        {
            // The home feed's two rows, as the Android app asks for them.
            ["sbandroidquicklinks"] = new List<List<(string Name, string Deeplink)>>
            {
                new List<(string Name, string Deeplink)> { ("NFL", "exampleapp://sb/league/88670561/88808"), ("Casino", "exampleapp://sb/multi_prod/casino"), ("Pools", "exampleapp://sb/multi_prod/pools") },
                new List<(string Name, string Deeplink)> { ("Football", "exampleapp://sb/sport/88670561"), ("Basketball", "exampleapp://sb/sport/88670846") },
            },
        };

        /// <summary>The promotions offered, each with its id, headline, sort order and strapline zone.</summary>
        public List<Promotion> Promotions { get; } = new List<Promotion>
        {
            new Promotion { Id = 501, Headline = "Odds boost", SortOrder = 2, CanOptIn = true },
            new Promotion { Id = 502, Headline = "Home strapline", SortOrder = 1, StraplineZone = "NativeHomeScreenZone", Description = "Boosted odds on today's home picks" },
            // The casino's daily rewards game, ready for the player to claim (the PPW widget's card).
            new Promotion { Id = 42, Headline = "Daily Spin", SortOrder = 3, ProductName = "Casino", TypeName = "Gamified Rewards", StatusId = 6,
                Description = "Spin once a day for a prize", CtaText = "Spin Now", Terms = "One claim a day.", ExpirationDate = DateTime.UtcNow.Date.AddDays(30) },
        };

        /// <summary>The ids of the promotions the player has opted into.</summary>
        public HashSet<long> OptedInPromotionIds { get; } = new HashSet<long>();

        /// <summary>The site maintenance notices, in priority order.</summary>
        public List<MaintenanceNotice> MaintenanceNotices { get; } = new List<MaintenanceNotice>();

        public class MaintenanceNotice
        {
            public bool Enabled;
            public string Mode;
            public string NativeMessage;
            public List<string> SiteExperiences = new List<string>();
        }

        public class Promotion
        {
            public long Id;
            public string Headline;
            public int SortOrder;
            public bool CanOptIn;
            public string StraplineZone;
            public string ProductName = "Sportsbook";
            public string TypeName;
            /// <summary>The player's status in it (6: ready to claim).</summary>
            public int StatusId;
            public string Description;
            public string CtaText;
            public string Terms;
            public DateTime? ExpirationDate;
        }

        public class Notification
        {
            public string Id;
            public string Title;
            public string Message;
            public string Category;
            public string ActionUrl;
            public bool Acknowledged;
            public DateTime Created = DateTime.UtcNow;
        }

        public class SiteExperience
        {
            public string SiteName;
            public string CurrencyCode;
            public bool IsCasinoEnabled;
            public string GeoCode = "NJ";
        }

        [Routes]
        void GamingRoutes()
        {
            Map("GET", "/productconfig/productconfigs\\.json", req => BackendResponse.Ok(new JObject
            {
                ["siteExperiences"] = new JObject(SiteExperiences.Select(se => new JProperty(se.Key, new JObject
                {
                    ["siteName"] = se.Value.SiteName,
                    ["defaultCurrencyCode"] = se.Value.CurrencyCode,
                    ["isCasinoEnabled"] = se.Value.IsCasinoEnabled,
                    // The rewards page's missions, which this backend serves (RewardsEndpoints).
                    ["isMissionsEnabled"] = true,
                    ["geoCodeEmbeddedResourceId"] = se.Value.GeoCode,
                    ["kambiPlayerApiHost"] = BaseUri + "player/api/v2/",
                    ["enterpriseSafeHarborBaseWebSocketUrl"] = BaseUri.ToString().Replace("http", "ws"),
                    ["casinoSliderGamesConfig"] = CasinoSliderGamesConfig(),
                    // The casino lobby's menus: the lobby takes the first menu, its suggested games the live dealer one.
                    ["casinoDefaultMenuIdsAndroid"] = new JArray(null, null, 2),
                }))),
                ["currencyCodes"] = new JObject(CurrencyTemplates.Select(c => new JProperty(c.Key, new JObject
                {
                    ["displayCurrencyTemplate"] = c.Value,
                }))),
            }.ToString()));

            Map("GET", "/notifications/v2/users/(?<user>[^/]+)/counts", req =>
            {
                var list = NotificationsOf(req["user"]);
                var unread = list.Count(n => !n.Acknowledged);
                return BackendResponse.Ok(new JObject
                {
                    ["unacknowledgedNotificationCount"] = unread,
                    ["new"] = unread.ToString(),
                    ["read"] = "0", // seen but not acknowledged: the app acknowledges what it opens, so none stays so
                }.ToString());
            });
            Map("GET", "/notifications/v2/users/(?<user>[^/]+)/list", req => BackendResponse.Ok(
                new JArray(NotificationsOf(req["user"]).Select(n => new JObject
                {
                    ["id"] = n.Id,
                    ["statusName"] = n.Acknowledged ? "Acknowledged" : "New",
                    ["createdDate"] = n.Created,
                    ["content"] = new JObject { ["title"] = n.Title, ["message"] = n.Message, ["actionUrl"] = n.ActionUrl },
                    ["metadata"] = new JObject { ["category"] = n.Category },
                })).ToString()));
            Map("PUT", "/notifications/v2/users/(?<user>[^/]+)/(?<id>[^/]+)", req =>
                Each(req["user"], new[] { req["id"] }, n => n.Acknowledged = true));
            Map("DELETE", "/notifications/v2/users/(?<user>[^/]+)/(?<id>[^/]+)", req =>
                Each(req["user"], new[] { req["id"] }, n => NotificationsOf(req["user"]).Remove(n)));
            Map("PUT", "/notifications/v2/users/(?<user>[^/]+)", req =>
                Each(req["user"], Keys(req), n => n.Acknowledged = true));
            Map("DELETE", "/notifications/v2/users/(?<user>[^/]+)", req =>
                Each(req["user"], Keys(req), n => NotificationsOf(req["user"]).Remove(n)));

            Map("GET", "/api/v4/quicklinks", req => BackendResponse.Ok(new JObject
            {
                ["quickLinks"] = new JArray((QuickLinks.TryGetValue(req.Query("reccontext") ?? "", out var rows) ? rows : new List<List<(string Name, string Deeplink)>>())
                    .Select(row => new JArray(row.Select(link => new JObject { ["name"] = link.Name, ["deeplink"] = link.Deeplink })))),
            }.ToString()));

            Map("GET", "/api/promotions/v2/promotions/details", req => BackendResponse.Ok(new JObject
            {
                // A product's promotions, of the type asked for (if any).
                ["userPromotionDetails"] = new JArray(Promotions.Where(p => p.ProductName == (req.Query("ProductName") ?? p.ProductName)
                    && (req.Query("PromotionTypeName") ?? p.TypeName) == p.TypeName).Select(p => new JObject
                {
                    ["isOptedIn"] = OptedInPromotionIds.Contains(p.Id),
                    ["UserPromotionStatusId"] = p.StatusId,
                    ["Promotion"] = new JObject
                    {
                        ["promotionId"] = p.Id,
                        ["promotionHeadline"] = p.Headline,
                        ["promotionDescription"] = p.Description,
                        ["claimableCtaText"] = p.CtaText,
                        ["terms"] = p.Terms,
                        ["expirationDate"] = p.ExpirationDate,
                        ["promotionTypeName"] = p.TypeName,
                        ["sortOrder"] = p.SortOrder,
                        ["optIn"] = p.CanOptIn,
                        ["productName"] = p.ProductName,
                        ["isStraplinePromotion"] = p.StraplineZone != null,
                        ["nativeStraplineZone"] = p.StraplineZone,
                        ["siteExperience"] = new JArray(req.Query("SiteExperience") ?? ""),
                    },
                })),
            }.ToString()));
            Map("POST", "/api/promotions/v1/promotions/(?<id>\\d+)/optin", req =>
            {
                var promotion = Promotions.FirstOrDefault(p => p.Id.ToString() == req["id"]);
                if (promotion == null || !promotion.CanOptIn)
                    return BackendResponse.Error(404, "no promotion to opt into: " + req["id"]);
                OptedInPromotionIds.Add(promotion.Id);
                return BackendResponse.Ok(new JObject { ["optedInPromotionIds"] = new JArray(OptedInPromotionIds) }.ToString());
            });

            Map("GET", "/static/sb-notification-v2\\.json", req => BackendResponse.Ok(
                new JArray(MaintenanceNotices.Select(n => new JObject
                {
                    ["enabled"] = n.Enabled,
                    ["mode"] = n.Mode,
                    ["message"] = n.NativeMessage,
                    ["nativeMessage"] = n.NativeMessage,
                    ["siteExperiences"] = new JArray(n.SiteExperiences),
                })).ToString()));

            Map("GET", "/loyaltystatus/v1/(?<user>[^/]+)/summary", req => LoyaltyTiers.TryGetValue(req["user"], out var tier)
                ? BackendResponse.Ok(new JObject { ["currentStatusTier"] = tier }.ToString())
                : BackendResponse.Error(404, "no loyalty status for " + req["user"]));
        }

        private List<Notification> NotificationsOf(string userKey)
            => Notifications.TryGetValue(userKey, out var list) ? list : Notifications[userKey] = new List<Notification>();

        private static IEnumerable<string> Keys(BackendRequest req)
            => req.JsonObject()["notificationKeys"]?.Values<string>() ?? Enumerable.Empty<string>();

        /// <summary>Applies the change to each named notification of the user; an unknown id is a 404.</summary>
        private BackendResponse Each(string userKey, IEnumerable<string> ids, Action<Notification> change)
        {
            var list = NotificationsOf(userKey);
            var found = ids.Select(id => list.FirstOrDefault(n => n.Id == id)).ToList();
            if (found.Any(n => n == null))
                return BackendResponse.Error(404, "no such notification");
            found.ForEach(change);
            return BackendResponse.Ok(new JObject().ToString());
        }
    }
}
