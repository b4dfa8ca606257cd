// Poker endpoints of the backend replacement: the site-experience config the poker lobby and the
// asset version check read, and the poker service-status notification the lobby fetches through
// its local web server. Shapes follow PokerSiteExperienceConfiguration and
// ServiceStatusNotificationResponse.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>Per poker site experience (e.g. "NJ-POK"): minimum asset versions, slider host and game.</summary>
        public Dictionary<string, PokerSiteConfig> PokerSiteConfigs { get; } = new Dictionary<string, PokerSiteConfig>
        {
            ["NJ-POK"] = new PokerSiteConfig { MinLobbyVersion = "1.0.0", MinGameClientVersion = "1.0.0" },
        };

        /// <summary>Poker service-status notifications, one per mode and set of site experiences.</summary>
        public List<PokerNotification> PokerNotifications { get; } = new List<PokerNotification>
        {
            new PokerNotification { Mode = "warn", Message = "Poker maintenance tonight", SiteExperiences = { "NJ-POK" } },
        };

        /// <summary>Cookies the host sets with the notification, each on its own Set-Cookie line.</summary>
        public List<string> PokerNotificationCookies { get; } = new List<string>();

        public class PokerSiteConfig
        {
            public string MinLobbyVersion;
            public string MinGameClientVersion;
            public string SliderGameApiHost;
            public string BlackjackGameGuid;
        }

        public class PokerNotification
        {
            public bool Enabled = true;
            public string Mode;
            public string Message;
            public List<string> SiteExperiences = new List<string>();
        }

        [Routes]
        void PokerRoutes()
        {
            Map("GET", "/assets/site-experience-config/config.json", req => BackendResponse.Ok(
                new JObject(PokerSiteConfigs.Select(se => new JProperty(se.Key, new JObject
                {
                    ["minPokerLobbyAssetVersion"] = se.Value.MinLobbyVersion,
                    ["minPokerGameClientAssetVersion"] = se.Value.MinGameClientVersion,
                    ["sliderGameApiHost"] = se.Value.SliderGameApiHost ?? BaseUri.ToString(),
                    ["blackjackGameGuid"] = se.Value.BlackjackGameGuid,
                }))).ToString()));

            Map("GET", "/(static|crisis)/pkr-notification-v2.json", req =>
            {
                var response = BackendResponse.Ok(new JArray(PokerNotifications.Select(n => new JObject
                {
                    ["siteExperiences"] = new JArray(n.SiteExperiences),
                    ["enabled"] = n.Enabled,
                    ["mode"] = n.Mode,
                    ["message"] = n.Message,
                    ["nativeMessage"] = n.Message,
                })).ToString());
                if (PokerNotificationCookies.Count > 0)
                    response.Headers["Set-Cookie"] = string.Join("\n", PokerNotificationCookies);
                return response;
            });
        }
    }
}
