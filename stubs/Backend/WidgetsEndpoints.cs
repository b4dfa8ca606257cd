// The widget configuration service of part 024 (ALVITIA.Native's WidgetsApiClient) in the backend
// replacement: the home, league, event and special event pages' widgets for each site experience,
// the fallback home layout and the spaces, in the shapes of 024's contracts (WidgetsResponseWrapper,
// SpacesResponseWrapper). The store holds widgets and zones; a test or the host may add its own.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>One content card of a merchandising widget, as the configuration holds it.</summary>
        public class StoredContentCard
        {
            public string Key;
            public string Title;
            public string Subtitle;
            public string BetType = "Parlay";
            public int SortOrder;
            public DateTime StartDate = DateTime.UtcNow.AddDays(-1);
            public DateTime EndDate = DateTime.UtcNow.AddDays(30);
            public List<string> LeagueIds = new List<string>();
            public List<string> EventIds = new List<string>();
            /// <summary>(selection id, label, event id, display group id).</summary>
            public List<(string Id, string Label, string EventId, string DisplayGroupId)> Selections = new List<(string, string, string, string)>();
        }

        /// <summary>A merchandising widget of one page and zone.</summary>
        public class StoredWidget
        {
            public string Key;
            public string Zone;
            public string Title;
            public int Rank;
            public bool Enabled = true;
            public DateTime StartDate = DateTime.UtcNow.AddDays(-1);
            public DateTime EndDate = DateTime.UtcNow.AddDays(30);
            public List<StoredContentCard> Cards = new List<StoredContentCard>();
        }

        /// <summary>Widgets by site experience (lower case) and page ("home", "league", "event", "fallback").</summary>
        public Dictionary<(string Site, string Page), List<StoredWidget>> Widgets { get; } = SeedWidgets();

        /// <summary>The home page's zones, by rank.</summary>
        public List<string> HomeZones { get; } = new List<string> { "hero", "featured", "parlays", "props", "promos" };

        private static Dictionary<(string, string), List<StoredWidget>> SeedWidgets()
        {
            StoredContentCard Card(string key, string title, int sort, params (string, string, string, string)[] picks) =>
                new StoredContentCard { Key = key, Title = title, Subtitle = title + " of the day", SortOrder = sort, Selections = picks.ToList() };

            var nfl = ("1001", "KC Chiefs ML", "E-1001", "88808");
            var nba = ("1002", "BOS Celtics -3.5", "E-2001", "42648");
            var prop = ("1003", "J. Tatum O 27.5 Points", "E-2001", "42648");
            var home = new List<StoredWidget>
            {
                new StoredWidget { Key = "W-hero", Zone = "hero", Title = "Top parlays", Rank = 1, Cards =
                {
                    Card("P-100", "NFL and NBA parlay", 10, nfl, nba),
                    Card("P-200", "Celtics combo", 20, nba, prop),
                    new StoredContentCard { Key = "P-OLD", Title = "Last week's parlay", EndDate = DateTime.UtcNow.AddDays(-2), Selections = { nfl, nba } },
                    new StoredContentCard { Key = "P-SGP", Title = "Celtics same game parlay", BetType = "SGP", SortOrder = 1, Selections = { nba, prop } },
                } },
                new StoredWidget { Key = "W-featured", Zone = "featured", Title = "Featured", Rank = 2, Cards = { Card("P-300", "Chiefs to win", 5, nfl) } },
                new StoredWidget { Key = "W-parlays", Zone = "parlays", Title = "Parlays", Rank = 3, Cards = { Card("P-400", "Two leagues", 5, nfl, prop) } },
                new StoredWidget { Key = "W-props", Zone = "props", Title = "Props", Rank = 4, Cards = { Card("P-500", "Tatum points", 5, prop) } },
                new StoredWidget { Key = "W-promos", Zone = "promos", Title = "Promos", Rank = 5, Cards = { Card("P-600", "Celtics", 5, nba) } },
                new StoredWidget { Key = "W-off", Zone = "promos", Title = "Switched off", Rank = 6, Enabled = false, Cards = { Card("P-700", "Off", 5, nba) } },
            };
            var league = new List<StoredWidget>
            {
                new StoredWidget { Key = "W-league", Zone = "league", Title = "League parlays", Cards =
                {
                    new StoredContentCard { Key = "P-L1", Title = "NFL parlay", SortOrder = 1, LeagueIds = { "88808" }, Selections = { nfl } },
                    new StoredContentCard { Key = "P-L2", Title = "NBA parlay", SortOrder = 1, LeagueIds = { "42648" }, Selections = { nba, prop } },
                } },
            };
            var eventPage = new List<StoredWidget>
            {
                new StoredWidget { Key = "W-event", Zone = "event", Title = "Event parlays", Cards =
                {
                    new StoredContentCard { Key = "P-E1", Title = "Celtics game parlay", SortOrder = 1, EventIds = { "E-2001" }, Selections = { nba, prop } },
                } },
            };
            return new Dictionary<(string, string), List<StoredWidget>>
            {
                [("us-nj-sb", "home")] = home,
                [("us-nj-sb", "league")] = league,
                [("us-nj-sb", "event")] = eventPage,
                [("", "fallback")] = home.Take(1).ToList(),
            };
        }

        private JObject WidgetJson(StoredWidget widget) => new JObject
        {
            ["widgetKey"] = widget.Key,
            ["zoneKey"] = widget.Zone,
            ["title"] = widget.Title,
            ["rank"] = widget.Rank,
            ["widgetType"] = "Merchandising",
            ["isEnabled"] = widget.Enabled,
            ["startDate"] = widget.StartDate,
            ["endDate"] = widget.EndDate,
            ["contentCards"] = new JArray(widget.Cards.Select(card => new JObject
            {
                ["contentCardKey"] = card.Key,
                ["title"] = card.Title,
                ["subtitle"] = card.Subtitle,
                ["betType"] = card.BetType,
                ["sortOrder"] = card.SortOrder,
                ["startDate"] = card.StartDate,
                ["endDate"] = card.EndDate,
                ["enableBetCount"] = true,
                ["whiteListedEventGroupIds"] = new JArray(card.LeagueIds),
                ["whiteListedEventIds"] = new JArray(card.EventIds),
                ["selections"] = new JArray(card.Selections.Select(s => new JObject
                {
                    ["selectionId"] = s.Id,
                    ["selectionLabel"] = s.Label,
                    ["eventId"] = s.EventId,
                    ["eventName"] = WagerOfferEvents.Where(e => e.EventId == s.EventId).Select(e => e.Away + " @ " + e.Home).FirstOrDefault(),
                    ["displayGroupId"] = s.DisplayGroupId,
                })),
            })),
        };

        private object WidgetsPage(string site, string page)
        {
            if (!Widgets.TryGetValue((site.ToLowerInvariant(), page), out var widgets))
                return null;
            return new
            {
                widgets = new JObject { ["merchandisingWidgetsV1"] = new JArray(widgets.Select(WidgetJson)), ["leagueWidgetsV1"] = BetOffersWidgetsJson(page, "League"), ["islandEventWidgetsV1"] = BetOffersWidgetsJson(page, "IslandEvent") },
                zones = HomeZones.Select((zone, i) => new { zoneKey = zone, siteExperience = site, title = zone, rank = i + 1 }),
            };
        }

        [Routes]
        private void WidgetsRoutes()
        {
            Map("GET", "/sportsbook/configuration/widgets/(?<site>[^/]+)/(?<page>home|league|event)/v1/widgets.json", req =>
            {
                var page = WidgetsPage(req["site"], req["page"].ToLowerInvariant());
                return page == null ? BackendResponse.Error(404, $"no widgets for {req["site"]}") : BackendResponse.Ok(page);
            });
            Map("GET", "/sportsbook/configuration/fallbacks/widgets.json", req => BackendResponse.Ok(WidgetsPage("", "fallback")));
            Map("GET", "/sportsbook/configuration/spaces/spaces.json", req =>
                BackendResponse.Ok(new { spaces = new { specialEventTakeoverSpacesV1 = new object[0] } }));
        }
    }
}
