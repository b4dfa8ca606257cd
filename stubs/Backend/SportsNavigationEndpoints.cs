// Sports navigation endpoints of the backend replacement: the display groups (the sports) that the
// gaming app's sports module lists (DisplayGroupInfoApiClient: each sport's name, colours, logo,
// whether it has offers, and its event groups, the leagues, each with the link that opens its
// page), all of them or those the request's displaygroupids name, from the store below.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>The sports offered, in display order.</summary>
        public List<DisplayGroup> DisplayGroups { get; } = new List<DisplayGroup>
        {
            new DisplayGroup { Id = "88670561", Name = "Football", PrimaryColor = "#013369", Logo = "football.png", HasOffers = true, EventGroups = { ("88808", "NFL") } },
            new DisplayGroup { Id = "88670846", Name = "Basketball", PrimaryColor = "#C9082A", SecondaryColor = "#17408B", Logo = "basketball.png", HasOffers = true, EventGroups = { ("92483", "NBA"), ("92484", "NCAAB") } },
            new DisplayGroup { Id = "88670562", Name = "Golf", Logo = "golf.png" },
        };

        public class DisplayGroup
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string PrimaryColor { get; set; }
            public string SecondaryColor { get; set; }
            public string Logo { get; set; }
            public bool HasOffers { get; set; }
            public List<(string Id, string Name)> EventGroups { get; } = new List<(string Id, string Name)>();
        }

        [Routes]
        void SportsNavigationRoutes()
        {
            Map("GET", "/api/v2/displaygroupinfo", req =>
            {
                var ids = req.Query("displaygroupids")?.Split(',');
                var groups = DisplayGroups.Where(g => ids == null || ids.Contains(g.Id));
                return BackendResponse.Ok(new JObject
                {
                    ["displayGroupInfos"] = new JArray(groups.Select(g => new JObject
                    {
                        ["displayGroupId"] = g.Id,
                        ["displayName"] = g.Name,
                        ["primaryColor"] = g.PrimaryColor,
                        ["secondaryColor"] = g.SecondaryColor,
                        ["logoUrl"] = g.Logo,
                        ["hasOffers"] = g.HasOffers,
                        ["eventGroupInfos"] = new JArray(g.EventGroups.Select(e => new JObject
                        {
                            ["eventGroupId"] = e.Id,
                            ["eventGroupName"] = e.Name,
                            ["displayGroupName"] = g.Name,
                            ["deepLink"] = $"exampleapp://sb/league/{g.Id}/{e.Id}",
                        })),
                    })),
                }.ToString());
            });
        }
    }
}
