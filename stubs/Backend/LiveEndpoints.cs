// The sportsbook's featured live endpoint in the backend replacement: the In-Game tab's display
// groups (FeaturedBetOffersApiClient, api/v4/featured/live), each sport's featured subcategories
// with their events and each event's start, state and clock, in the shapes of 006's
// LiveDisplayGroupsResponse, from the store below, each subcategory with its game lines for each
// league (as the league endpoints give them). A test or the host may add or start events.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>An event of the featured list: its sport, subcategory, league and state.</summary>
        public class FeaturedEvent
        {
            public string EventId;
            public string Name;
            public string DisplayGroupId;
            public string EventGroupId;
            public string SubcategoryName = "Game Lines";
            public int SubcategoryId = 1;
            public DateTime StartDate;
            /// <summary>NOT_STARTED before the game, STARTED while it is played.</summary>
            public string State = "NOT_STARTED";
            /// <summary>While STARTED, the period and the game clock (minutes, seconds) the feed sends.</summary>
            public string Period;
            public int Minute, Second;
            /// <summary>The event's game lines, as a league's events have them.</summary>
            public List<(string Label, decimal? Line, string FirstOdds, string SecondOdds)> GameLines = new List<(string, decimal?, string, string)>
            {
                ("Spread", 1.5m, "-110", "-110"), ("Total", 40.5m, "-115", "-105"), ("Moneyline", null, "+130", "-150"),
            };

            public SportsEvent AsSportsEvent()
            {
                var teams = Name.Split(" @ ");
                var sportsEvent = new SportsEvent { EventId = EventId, Away = teams[0], Home = teams.Last(), StartDate = StartDate };
                sportsEvent.GameLines.AddRange(GameLines);
                return sportsEvent;
            }

            /// <summary>The state and, once started, the period and the running clock.</summary>
            public JObject Status() => State != "STARTED" ? new JObject { ["state"] = State }
                : new JObject { ["state"] = State, ["period"] = Period, ["minute"] = Minute, ["second"] = Second, ["isClockRunning"] = true };
        }

        public List<FeaturedEvent> FeaturedEvents { get; } = new List<FeaturedEvent>
        {
            new FeaturedEvent { EventId = "180001", Name = "BUF Bills @ NY Jets", DisplayGroupId = "88670561", EventGroupId = "88808", StartDate = DateTime.UtcNow.AddHours(-1), State = "STARTED", Period = "Q3", Minute = 8, Second = 42 },
            new FeaturedEvent { EventId = "180002", Name = "BOS Celtics @ LA Lakers", DisplayGroupId = "88670846", EventGroupId = "92483", StartDate = DateTime.UtcNow.AddHours(3) },
        };

        [Routes]
        void LiveRoutes()
        {
            Map("GET", "/api/v4/featured/live", req =>
            {
                var groups = FeaturedEvents.GroupBy(e => e.DisplayGroupId).Select(sport => new JObject
                {
                    ["displayGroupId"] = sport.Key,
                    ["name"] = DisplayGroups.FirstOrDefault(g => g.Id == sport.Key)?.Name,
                    ["featuredSubcategories"] = new JArray(sport.GroupBy(e => (e.SubcategoryId, e.SubcategoryName)).Select(sub => new JObject
                    {
                        ["subcategoryId"] = sub.Key.SubcategoryId,
                        ["subcategoryName"] = sub.Key.SubcategoryName,
                        ["featuredEventGroupSubcategories"] = new JArray(sub.GroupBy(e => e.EventGroupId).Select(league =>
                        {
                            var offers = (JObject)EventGroupJson(league.Key, null, league.Select(e => e.AsSportsEvent()).ToList()).SelectToken("offerCategories[0].offerSubcategoryDescriptors[0].offerSubcategory");
                            offers["eventGroupId"] = league.Key;
                            offers["eventGroupName"] = DisplayGroups.SelectMany(g => g.EventGroups).FirstOrDefault(g => g.Id == league.Key).Name;
                            return offers;
                        })),
                        ["events"] = new JArray(sub.Select(e => new JObject
                        {
                            ["eventId"] = e.EventId,
                            ["eventGroupId"] = e.EventGroupId,
                            ["displayGroupId"] = e.DisplayGroupId,
                            ["name"] = e.Name,
                            ["teamName1"] = e.AsSportsEvent().Away,
                            ["teamName2"] = e.AsSportsEvent().Home,
                            ["startDate"] = e.StartDate,
                            ["eventStatus"] = e.Status(),
                        })),
                    })),
                });
                return BackendResponse.Ok(new JObject
                {
                    ["featuredDisplayGroups"] = new JArray(groups),
                    ["totalLiveEvents"] = FeaturedEvents.Count(e => e.State == "STARTED"),
                }.ToString());
            });
        }
    }
}
