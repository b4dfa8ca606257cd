// Gaming app endpoints of the backend replacement: the product config file the app loads at its
// start (ProductConfigsResponse: each site experience's config and the currency templates), served
// from the store below.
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

        public class SiteExperience
        {
            public string SiteName;
            public string CurrencyCode;
            public bool IsCasinoEnabled;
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
                }))),
                ["currencyCodes"] = new JObject(CurrencyTemplates.Select(c => new JProperty(c.Key, new JObject
                {
                    ["displayCurrencyTemplate"] = c.Value,
                }))),
            }.ToString()));
        }
    }
}
