// Sportsbook bet offer endpoints of the backend replacement: a league's event group with its
// events and its offers, grouped into categories and subcategories (each subcategory naming the
// component that lays it out; its offers come as one list for each event), as the gaming app's
// BetOfferApiClient reads them. Tests change the store's prices to stand for a later state.
// The home page's bet offer widgets (in the widget configuration) and their market data (each
// widget's league, events and game lines, by widget key) come from the same store, as do a
// sport's page (its display group: each league, the first ones asked for with their event group)
// and one event with its markets (the event page's call; a league's or a featured live event).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public class SportsEvent
        {
            public string EventId { get; set; }
            public string Away { get; set; }
            public string Home { get; set; }
            public DateTime StartDate { get; set; }
            /// <summary>Spread, total and moneyline: (label, line, away/over odds, home/under odds).</summary>
            public List<(string Label, decimal? Line, string FirstOdds, string SecondOdds)> GameLines { get; } =
                new List<(string, decimal?, string, string)>();
            /// <summary>Boosted outcomes, by provider outcome id: the odds they had before the boost.</summary>
            public Dictionary<string, string> Unboosted { get; } = new Dictionary<string, string>();
        }

        /// <summary>Each league's events, by event group id.</summary>
        public Dictionary<string, List<SportsEvent>> LeagueEvents { get; } = new Dictionary<string, List<SportsEvent>>
        {
            ["88808"] = new List<SportsEvent>
            {
                new SportsEvent { EventId = "e-101", Away = "NY Jets", Home = "BUF Bills", StartDate = new DateTime(2030, 9, 8, 17, 0, 0, DateTimeKind.Utc),
                    GameLines = { ("Spread", 3.5m, "-110", "-110"), ("Total", 44.5m, "-105", "-115"), ("Moneyline", null, "+150", "-175") } },
                new SportsEvent { EventId = "e-102", Away = "DAL Cowboys", Home = "PHI Eagles", StartDate = new DateTime(2030, 9, 8, 20, 25, 0, DateTimeKind.Utc),
                    GameLines = { ("Spread", 2.5m, "-108", "-112"), ("Total", 47.5m, "-110", "-110"), ("Moneyline", null, "+120", "-140") } },
            },
        };

        /// <summary>
        /// A league's events (its event group's): its own, else its featured ones (none for a league
        /// with neither); null for an event group that no sport names.
        /// </summary>
        List<SportsEvent> EventsOf(string eventGroupId) => LeagueEvents.TryGetValue(eventGroupId, out var events) ? events
            : DisplayGroupOf(eventGroupId) == null ? null : FeaturedEvents.Where(e => e.EventGroupId == eventGroupId).Select(e => e.AsSportsEvent()).ToList();

        /// <summary>The events whose page also offers an alternate spread (AlternateSpread).</summary>
        public HashSet<string> AlternateSpreadEvents { get; } = new HashSet<string>();

        /// <summary>
        /// Bet offer widgets of the home page's configuration: a league's ("League") or one of its
        /// events' ("IslandEvent", with the event id) game lines.
        /// </summary>
        public List<(string Type, string Key, string Zone, string Title, int Rank, string EventGroupId, string EventId)> HomeBetOffersWidgets { get; } =
            new List<(string, string, string, string, int, string, string)> { ("IslandEvent", "W-game", "featured", "Jets at Bills", 1, "88808", "e-101") };

        JArray BetOffersWidgetsJson(string page, string type) => new JArray(HomeBetOffersWidgets.Where(w => page == "home" && w.Type == type).Select(w => new JObject
        {
            ["widgetKey"] = w.Key, ["zoneKey"] = w.Zone, ["title"] = w.Title, ["rank"] = w.Rank, ["widgetType"] = w.Type,
            ["isEnabled"] = true, ["startDate"] = DateTime.UtcNow.AddDays(-1), ["endDate"] = DateTime.UtcNow.AddDays(30),
            ["eventGroupId"] = w.EventGroupId, ["displayGroupId"] = DisplayGroupOf(w.EventGroupId)?.Id, ["eventId"] = w.EventId,
            ["subcategoryIds"] = new JArray(), ["isEventSectionEnabled"] = w.EventId != null, ["isGamelinesSectionEnabled"] = true,
        }));

        (string Id, string Name)? DisplayGroupOf(string eventGroupId) =>
            DisplayGroups.Where(g => g.EventGroups.Any(e => e.Id == eventGroupId)).Select(g => ((string, string)?)(g.Id, g.Name)).FirstOrDefault();

        [Routes]
        void SportsRoutes()
        {
            Map("POST", "/api/v1/widgets/marketdata", req =>
            {
                var data = new JArray();
                var failed = new JArray();
                foreach (var widget in req.JsonObject()["widgets"] ?? new JArray())
                {
                    var id = (string)widget["eventGroupId"];
                    if (id == null || !LeagueEvents.TryGetValue(id, out var events))
                    {
                        failed.Add((string)widget["widgetKey"]);
                        continue;
                    }
                    var name = DisplayGroups.SelectMany(g => g.EventGroups).FirstOrDefault(e => e.Id == id).Name;
                    var eventId = (string)widget["eventId"];
                    var group = EventGroupJson(id, name, events.Where(e => eventId == null || e.EventId == eventId).ToList());
                    var gameLines = group["offerCategories"][0]["offerSubcategoryDescriptors"][0];
                    var asked = widget["subcategoryIds"]?.Values<int>().ToList() ?? new List<int>();
                    var wanted = (bool?)widget["isGamelinesDisabled"] == true ? asked.Contains((int)gameLines["subcategoryId"]) : true;
                    data.Add(new JObject
                    {
                        ["widgetKey"] = widget["widgetKey"],
                        ["league"] = new JObject { ["displayGroupId"] = DisplayGroupOf(id)?.Id, ["name"] = name },
                        ["offerSubcategories"] = wanted ? new JArray(gameLines) : new JArray(),
                        ["events"] = group["events"],
                        ["event"] = eventId == null ? null : group["events"].FirstOrDefault(),
                    });
                }
                return BackendResponse.Ok(new JObject { ["widgetData"] = data, ["failedWidgets"] = failed });
            });
            Map("GET", "/api/v3/displaygroup/(?<id>[^/]+)", req =>
            {
                var group = DisplayGroups.FirstOrDefault(g => g.Id == req["id"]);
                if (group == null)
                    return BackendResponse.Error(404, "no such display group");
                int.TryParse(req.Query("NumberOfPopulatedEventGroups"), out var populated);
                return BackendResponse.Ok(new JObject
                {
                    ["displayGroup"] = new JObject
                    {
                        ["displayGroupId"] = group.Id,
                        ["name"] = group.Name,
                        ["eventGroupDescriptors"] = new JArray(group.EventGroups.Select((e, i) => new JObject
                        {
                            ["id"] = e.Id,
                            ["name"] = e.Name,
                            ["eventGroup"] = i < populated ? EventGroupJson(e.Id, e.Name, EventsOf(e.Id)) : null,
                        })),
                    },
                });
            });
            Map("POST", "/api/v5/eventgroup/(?<id>[^/]+)/full", req =>
            {
                var id = req["id"];
                var events = EventsOf(id);
                if (events == null)
                    return BackendResponse.Error(404, "no such event group");
                var name = DisplayGroups.SelectMany(g => g.EventGroups).FirstOrDefault(e => e.Id == id).Name;
                return BackendResponse.Ok(new JObject { ["eventGroup"] = EventGroupJson(id, name, events) });
            });
            Map("GET", "/api/v1/player/(?<id>[^/]+)/offers", req => BackendResponse.Ok(PlayerOffers(req["id"])));
            Map("GET", "/api/v3/event/(?<id>[^/]+)", req =>
            {
                var found = LeagueEvents.SelectMany(l => l.Value.Select(e => (Group: l.Key, Event: e)))
                    .Concat(FeaturedEvents.Select(e => (Group: e.EventGroupId, Event: e.AsSportsEvent()))).FirstOrDefault(x => x.Event.EventId == req["id"]);
                if (found.Event == null)
                    return BackendResponse.Error(404, "no such event");
                var name = DisplayGroups.SelectMany(g => g.EventGroups).FirstOrDefault(e => e.Id == found.Group).Name;
                var group = EventGroupJson(found.Group, name, new List<SportsEvent> { found.Event });
                var category = group["offerCategories"][0];
                var offers = new JArray(category["offerSubcategoryDescriptors"].Select(d => d["offerSubcategory"]));
                var spread = found.Event.GameLines.FirstOrDefault(l => l.Label == "Spread");
                if (spread.Line != null && AlternateSpreadEvents.Contains(found.Event.EventId))
                    offers.Add(AlternateSpread(found.Group, found.Event, spread.Line.Value));
                if (EventPlayerProps.ContainsKey(found.Event.EventId))
                    offers.Add(PlayerPropsJson(found.Group, found.Event.EventId));
                return BackendResponse.Ok(new JObject
                {
                    ["event"] = group["events"][0],
                    ["eventCategories"] = new JArray(new JObject
                    {
                        ["categoryId"] = category["offerCategoryId"],
                        ["name"] = category["name"],
                        ["componentizedOffers"] = offers,
                    }),
                });
            });
        }

        /// <summary>
        /// A player's offers (the player page's odds): each event whose page offers a prop of the
        /// player, in its league's event group, with that prop as its one category.
        /// </summary>
        JObject PlayerOffers(string playerId) => new JObject
        {
            ["playerDescriptor"] = new JObject
            {
                ["playerId"] = playerId,
                ["playerEvents"] = new JArray(LeagueEvents.SelectMany(l => l.Value.Select(e => (Group: l.Key, Event: e)))
                    .Where(x => EventPlayerProps.TryGetValue(x.Event.EventId, out var props) && props.Any(p => p.PlayerId == playerId)).Select(x =>
                    {
                        var group = EventGroupJson(x.Group, DisplayGroups.SelectMany(g => g.EventGroups).First(e => e.Id == x.Group).Name, new List<SportsEvent> { x.Event });
                        var props = PlayerPropsJson(x.Group, x.Event.EventId);
                        props["offers"][0] = new JArray(props["offers"][0].Where(o => (string)o["dkPlayerId"] == playerId));
                        group["offerCategories"] = new JArray(new JObject { ["offerCategoryId"] = 1, ["name"] = "Player Props", ["offerSubcategoryDescriptors"] =
                            new JArray(new JObject { ["name"] = props["name"], ["subcategoryId"] = props["subcategoryId"], ["offerSubcategory"] = props }) });
                        return group;
                    })),
            },
        };

        /// <summary>
        /// The event page's alternate spread (component 240, the move-the-line carousel): the
        /// spread a point lower, then the main spread, each an away/home pair
        /// ("{eventId}-alt-spread-0" to "-3").
        /// </summary>
        static JObject AlternateSpread(string group, SportsEvent e, decimal line)
        {
            var offerId = $"{e.EventId}-alt-spread";
            var lines = new[] { line - 1, line };
            return new JObject
            {
                ["name"] = "Alternate Spread",
                ["subcategoryId"] = 13195,
                ["componentId"] = 240,
                ["offers"] = new JArray { new JArray { new JObject
                {
                    ["providerOfferId"] = offerId, ["eventId"] = e.EventId, ["eventGroupId"] = group, ["offerSubcategoryId"] = 13195, ["label"] = "Alternate Spread",
                    ["isOpen"] = true, ["isSuspended"] = false,
                    ["outcomes"] = new JArray(Enumerable.Range(0, 4).Select(i => (Index: i, Odds: i >= 2 ? "-110" : (i % 2 == 0 ? "-130" : "+110"))).Select(o => new JObject
                    {
                        ["providerOutcomeId"] = $"{offerId}-{o.Index}", ["providerOfferId"] = offerId, ["providerId"] = 1, ["eventId"] = e.EventId,
                        ["label"] = o.Index % 2 == 0 ? e.Away : e.Home, ["line"] = o.Index % 2 == 0 ? lines[o.Index / 2] : -lines[o.Index / 2], ["main"] = o.Index >= 2,
                        ["oddsAmerican"] = o.Odds, ["oddsDecimal"] = OddsDecimal(o.Odds), ["oddsFractional"] = OddsFractional(o.Odds),
                    })),
                } } },
            };
        }

        static JObject EventGroupJson(string id, string name, List<SportsEvent> events)
        {
            JObject Outcome(SportsEvent e, string offerId, int index, string label, decimal? line, string odds) => new JObject
            {
                ["providerOutcomeId"] = $"{offerId}-{index}",
                ["providerOfferId"] = offerId,
                ["providerId"] = 1,
                ["eventId"] = e.EventId,
                ["label"] = label,
                ["line"] = line == null ? null : (JToken)(label == "Over" || label == "Under" || index == 0 ? line : -line),
                ["oddsAmerican"] = odds,
                ["oddsDecimal"] = OddsDecimal(odds),
                ["oddsFractional"] = OddsFractional(odds),
                ["unboostedOutcome"] = e.Unboosted.TryGetValue($"{offerId}-{index}", out var was)
                    ? new JObject { ["providerOutcomeId"] = $"{offerId}-{index}", ["label"] = label, ["oddsAmerican"] = was, ["oddsDecimal"] = OddsDecimal(was), ["oddsFractional"] = OddsFractional(was) } : null,
            };
            JObject Offer(SportsEvent e, (string Label, decimal? Line, string FirstOdds, string SecondOdds) gameLine)
            {
                var offerId = $"{e.EventId}-{gameLine.Label.ToLowerInvariant()}";
                var total = gameLine.Label == "Total";
                return new JObject
                {
                    ["providerOfferId"] = offerId,
                    ["eventId"] = e.EventId,
                    ["eventGroupId"] = id,
                    ["label"] = gameLine.Label,
                    ["isOpen"] = true,
                    ["isSuspended"] = false,
                    ["outcomes"] = new JArray(
                        Outcome(e, offerId, 0, total ? "Over" : e.Away, gameLine.Line, gameLine.FirstOdds),
                        Outcome(e, offerId, 1, total ? "Under" : e.Home, gameLine.Line, gameLine.SecondOdds)),
                };
            }

            return new JObject
            {
                ["eventGroupId"] = id,
                ["name"] = name,
                ["events"] = new JArray(events.Select(e => new JObject
                {
                    ["eventId"] = e.EventId,
                    ["eventGroupId"] = id,
                    ["providerId"] = 1,
                    ["name"] = $"{e.Away} @ {e.Home}",
                    ["teamName1"] = e.Away,
                    ["teamName2"] = e.Home,
                    ["startDate"] = e.StartDate,
                })),
                ["offerCategories"] = new JArray(new JObject
                {
                    ["offerCategoryId"] = 492,
                    ["name"] = "Game Lines",
                    ["offerSubcategoryDescriptors"] = new JArray(new JObject
                    {
                        ["name"] = "Game",
                        ["subcategoryId"] = 4518,
                        ["offerSubcategory"] = new JObject
                        {
                            ["name"] = "Game",
                            ["subcategoryId"] = 4518,
                            ["componentId"] = 10,
                            ["offers"] = new JArray(events.Select(e => new JArray(e.GameLines.Select(l => Offer(e, l))))),
                        },
                    }),
                }),
            };
        }

        static decimal OddsDecimal(string american)
        {
            var value = decimal.Parse(american.TrimStart('+'));
            return value > 0 ? 1 + value / 100 : 1 + 100 / -value;
        }

        static string OddsFractional(string american) => Shown(OddsDecimal(american), "fractional");
    }
}
