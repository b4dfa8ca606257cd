// Stand-in for the wager service the betting part calls (bet placement, purchases, calculation):
// it keeps its own wallet balance, offers (selection id -> decimal odds) and placed purchases,
// in the shapes of the betting part's wager contracts (ALVITIA.Betting.Api.Wager.Contracts).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>The customer's cash balance that stakes are taken from: the demo player's wallet, which the app's header shows.</summary>
        public decimal WagerBalance
        {
            get => WalletUsers["uk-1001"].Balance;
            set
            {
                WalletUsers["uk-1001"].Balance = value;
                if (_nativeUsersByKey.TryGetValue("uk-1001", out var native))
                    native.AccountBalance = value;
            }
        }

        /// <summary>Open selections and their decimal odds; a selection not listed is closed.</summary>
        public Dictionary<string, decimal> WagerOffers { get; } = new Dictionary<string, decimal>
        {
            ["1001"] = 1.91m,
            ["1002"] = 2.50m,
            ["1003"] = 3.00m,
        };

        /// <summary>The open selections: the game lines the sports and featured endpoints offer, then WagerOffers.</summary>
        private Dictionary<string, decimal> OpenOffers
        {
            get
            {
                var open = OfferedOutcomes().ToDictionary(o => (string)o.Outcome["providerOutcomeId"], o => (decimal)o.Outcome["oddsDecimal"]);
                foreach (var offer in WagerOffers)
                    open[offer.Key] = offer.Value;
                return open;
            }
        }

        /// <summary>Each outcome of the game lines the sports and featured endpoints offer, with its league and event.</summary>
        private IEnumerable<(string League, SportsEvent Event, JObject Outcome)> OfferedOutcomes() =>
            LeagueEvents.SelectMany(l => l.Value.Select(e => (League: l.Key, Event: e)))
                .Concat(FeaturedEvents.Select(e => (League: e.EventGroupId, Event: e.AsSportsEvent())))
                .SelectMany(x => EventGroupJson(x.League, null, new List<SportsEvent> { x.Event }).SelectTokens("$..outcomes[*]").Select(o => (x.League, x.Event, (JObject)o)));

        /// <summary>The games of the widgets' cards' picks: the cards name each pick's game, the bet history its league and teams.</summary>
        public List<SportsEvent> WagerOfferEvents { get; } = new List<SportsEvent>
        {
            new SportsEvent { EventId = "E-1001", Away = "BUF Bills", Home = "KC Chiefs", StartDate = new DateTime(2030, 9, 15, 17, 0, 0, DateTimeKind.Utc) },
            new SportsEvent { EventId = "E-2001", Away = "BOS Celtics", Home = "LA Lakers", StartDate = new DateTime(2030, 10, 22, 23, 30, 0, DateTimeKind.Utc) },
        };

        /// <summary>The picks a bet history names, by id: the offered outcomes, then the widgets' cards' picks on a game of WagerOfferEvents.</summary>
        private Dictionary<string, (string League, SportsEvent Event, JObject Outcome)> NamedPicks() => OfferedOutcomes()
            .Concat(Widgets.Values.SelectMany(w => w).SelectMany(w => w.Cards).SelectMany(c => c.Selections)
                .Join(WagerOfferEvents, s => s.EventId, e => e.EventId, (s, e) => (League: s.DisplayGroupId, Event: e, Outcome: new JObject { ["providerOutcomeId"] = s.Id, ["label"] = s.Label })))
            .GroupBy(o => (string)o.Outcome["providerOutcomeId"]).ToDictionary(g => g.Key, g => g.First());

        /// <summary>Odds a trader offers instead for a selection: a bet on it waits for the customer to accept them.</summary>
        public Dictionary<string, decimal> WagerNewOffers { get; } = new Dictionary<string, decimal>();

        /// <summary>Selections a trader has suspended: the calculation answers a same game parlay's leg on one suspended.</summary>
        public HashSet<string> WagerSuspended { get; } = new HashSet<string>();

        /// <summary>Teasers offered on a parlay of plain picks: the points each moves the lines by, with its decimal odds.</summary>
        public Dictionary<float, decimal> WagerTeasers { get; } = new Dictionary<float, decimal>();

        /// <summary>Seconds a trader holds a bet on a selection (an in-play one) before taking it: the
        /// placement is answered LiveDelay and the purchase is accepted once the time is up.</summary>
        public Dictionary<string, int> WagerLiveDelays { get; } = new Dictionary<string, int>();

        /// <summary>When each held purchase (in WaitingPurchases) is taken.</summary>
        private Dictionary<string, DateTime> HeldUntil { get; } = new Dictionary<string, DateTime>();

        /// <summary>Purchases waiting for the customer to accept a new offer, by their id.</summary>
        private Dictionary<string, JObject> WaitingPurchases { get; } = new Dictionary<string, JObject>();

        /// <summary>Every accepted purchase, by its id.</summary>
        public Dictionary<string, JObject> WagerPurchases { get; } = new Dictionary<string, JObject>();

        private int _nextWagerId = 5000;

        /// <summary>Results of settled bets by bet id ("won" or "lost"); a bet not listed is open.</summary>
        public Dictionary<string, string> WagerResults { get; } = new Dictionary<string, string>();

        /// <summary>The live stream address of each event id that is streamed.</summary>
        public Dictionary<string, string> LiveStreams { get; } = new Dictionary<string, string>();

        /// <summary>The blurbs (short notes on a market: id, marketId, eventId, text) the slip shows beside a pick.</summary>
        public List<JObject> Blurbs { get; } = new List<JObject>();

        /// <summary>The player's bonuses (free bets, boosts) in the rewards service's shape.</summary>
        public List<JObject> PlayerRewards { get; } = new List<JObject>();

        /// <summary>Same game parlay pre-packs offered for each event id.</summary>
        public Dictionary<string, List<JObject>> PrePacks { get; } = new Dictionary<string, List<JObject>>();

        [Routes]
        private void BettingRoutes()
        {
            Map("POST", "/api/wager/v1/placebets", req => PlaceWager(req.JsonObject()));
            Map("POST", "/api/wager/v1/calculatebets", req => CalculateWager(req.JsonObject()));
            Map("POST", "/api/wager/v1/purchases/(?<id>[^/]+)/accept", req => AcceptOffer(req["id"]));
            // The customer rejects a new offer: the waiting purchase is dropped, nothing is staked.
            Map("POST", "/api/wager/v1/purchases/(?<id>[^/]+)/decline", req => WaitingPurchases.Remove(req["id"]) ? BackendResponse.Ok(new JObject()) : Declined("InvalidWaitingBetId", "InvalidWaitingBetId", "No purchase " + req["id"] + " waits for an answer"));
            Map("POST", "/api/wager/v1/calculatebets/sgpx", req => CalculateWager(req.JsonObject()));
            Map("GET", "/api/wager/v1/purchases", req =>
            {
                var ids = (req.Query("ids") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var id in ids.Where(id => HeldUntil.TryGetValue(id, out var due) && due <= DateTime.UtcNow))
                {
                    HeldUntil.Remove(id);
                    AcceptOffer(id);
                }
                // A purchase still waiting for the customer's answer to a new offer is found as well.
                var found = ids.Select(id => WagerPurchases.TryGetValue(id, out var purchase) || WaitingPurchases.TryGetValue(id, out purchase) ? purchase : null).Where(p => p != null).ToList();
                return BackendResponse.Ok(new JObject { ["purchases"] = new JArray(found) });
            });
            Map("POST", "/shelby/v1/bets/?", req => BetHistory(req.JsonObject()));
            MapWebSocket("/shelby/api/v1/websocket", ServeBetHistorySocketAsync);
            // The bookie's history is the punter's: it needs a valid player session (PlayerEndpoints) as "jsessionid".
            Map("GET", "/api/betting/v1/bets/?", req => !IsPlayerSession(req.Query("jsessionid")) ? new BackendResponse { Status = 401 } : LegacyBetHistory(req.Query("types") ?? "all", int.TryParse(req.Query("size"), out var size) ? size : 50));
            // Whether the punter has bets in that history (My Bets then offers its older bets).
            Map("GET", "/api/betting/v1/UserHasKambiBets", req => BackendResponse.Ok(new JObject { ["isExist"] = WagerPurchases.Count > 0 }));
            // The current rewards are those not yet closed, expired or cancelled; the history holds the rest.
            Map("GET", "/api/bonus/v1/playerRewards(?<history>History)?", req => BackendResponse.Ok(new JObject
            {
                ["playerRewards"] = new JArray(PlayerRewards.Where(r => new[] { "closed", "expired", "cancelled" }.Contains((string)r["status"]) == (req["history"] != "")))
            }));
            // The same bonuses as the bonus management service lists them (active=True: the current ones).
            Map("GET", "/bonusmanagement/v1/fe/playerbonuses", req => BackendResponse.Ok(new JArray(
                PlayerRewards.Where(r => new[] { "closed", "expired", "cancelled" }.Contains((string)r["status"]) != (req.Query("active") == "True")))));
            Map("GET", "/livestream/[^/]*/(?<id>[^/]+)", req => LiveStreams.TryGetValue(req["id"], out var url)
                ? BackendResponse.Ok(new JObject { ["url"] = url })
                : new BackendResponse { Status = 404 });
            Map("GET", "/sportsdata/v2/blurbs", req => BackendResponse.Ok(new JArray(Blurbs.Where(b => (req.Query("marketIds") ?? "").Split(',').Contains((string)b["marketId"])))));
            Map("GET", "/sportsdata/v2/stream/prepacks", req => PrePackStream(req.Query("eventId"), req.Query("inGameState")));
            // Cash out: each open bet's value (its stake at the odds moved since placing), taken by
            // POST cashout at that value, which settles the bet and pays it (one at another value is
            // declined with the value now); the two cash-out streams send no updates.
            Map("GET", "/api/cashout/v1/cashoutinformation", req => BackendResponse.Ok(new JArray(OpenBets().Select(bet => new JObject
            {
                ["betId"] = bet["betId"], ["purchaseId"] = bet["purchaseId"], ["cashOutEnabled"] = CashOutValue(bet) > 0,
                ["partialCashOutEnabled"] = false, ["fullReturn"] = CashOutValue(bet), ["cashOutStatus"] = CashOutValue(bet) > 0 ? "Enabled" : "Suspended",
            }))));
            Map("GET", "/api/cashout/v1/stream/(cashoutinformation|cashoutoperations)", req => BackendResponse.Ok(": no updates\n\n"));
            Map("POST", "/api/wager/v1/cashout", req =>
            {
                var request = req.JsonObject();
                var bet = OpenBets().FirstOrDefault(b => (string)b["betId"] == (string)request.SelectToken("cashOutInformation.betId"));
                var amount = (decimal?)request["cashOutAmount"] ?? 0m;
                if (bet == null || amount <= 0 || amount != CashOutValue(bet))
                    return BackendResponse.Ok(new JObject { ["status"] = "Declined", ["declineReason"] = new JObject { ["reason"] = bet == null ? "BetNotOpen" : "ValueChanged" },
                        ["cashOutOperation"] = bet == null ? null : new JObject { ["cashOutAmount"] = CashOutValue(bet) } });
                WagerResults[(string)bet["betId"]] = "cashedout";
                WagerCashOuts[(string)bet["betId"]] = amount;
                WagerBalance += amount;
                return BackendResponse.Ok(new JObject { ["status"] = "Accepted", ["statusCode"] = "Success", ["cashOutOperation"] = new JObject
                {
                    ["cashOutAmount"] = amount, ["cashOutInformation"] = new JObject { ["betId"] = bet["betId"], ["purchaseId"] = bet["purchaseId"] },
                } });
            });
        }

        /// <summary>
        /// The seed of a run (the host's and the backend's own start; tests start empty): 100 in the demo wallet, a 6-point
        /// and a 10-point teaser, a trader's new offer on the Eagles' moneyline, a live delay on the In-Game game's spread, an open free bet, a settled (won)
        /// single on the Jets' moneyline, an open single on the Cowboys game's total and a pool under way.
        /// </summary>
        public BackendServer SeedBetting()
        {
            WagerBalance = 100m;
            WagerTeasers[6f] = 1.83m;
            WagerTeasers[10f] = 1.5m;
            WagerNewOffers["e-102-moneyline-1"] = 1.65m;
            WagerLiveDelays["180001-spread-0"] = WagerLiveDelays["180001-spread-1"] = 3;
            PlayerRewards.Add(new JObject { ["playerBonusId"] = 1, ["status"] = "opened", ["dateExpiration"] = DateTime.UtcNow.AddDays(7),
                ["bonus"] = new JObject { ["bonusExternalName"] = "Free $5 Bet" }, ["freeBet"] = new JObject() });
            var placed = (JObject)PlaceWager(new JObject
            {
                ["selections"] = new JArray(new JObject { ["id"] = "e-101-moneyline-0" }),
                ["bets"] = new JArray(new JObject { ["type"] = "Single", ["stake"] = 5m }),
            }).Body;
            WagerResults[(string)placed["bets"][0]["betId"]] = "won";
            PlaceWager(new JObject
            {
                ["selections"] = new JArray(new JObject { ["id"] = "e-102-total-0" }),
                ["bets"] = new JArray(new JObject { ["type"] = "Single", ["stake"] = 10m }),
            });
            SeedRunPools();
            SeedRunPlayers();
            return this;
        }

        /// <summary>What each cashed-out bet paid, by bet id.</summary>
        public Dictionary<string, decimal> WagerCashOuts { get; } = new Dictionary<string, decimal>();

        private IEnumerable<JObject> OpenBets() => WagerPurchases.Values.SelectMany(purchase => purchase["bets"].OfType<JObject>())
            .Where(bet => !WagerResults.ContainsKey((string)bet["betId"]));

        /// <summary>An open bet's cash-out value: its stake at the odds its picks have moved to; 0 while one is closed.</summary>
        private decimal CashOutValue(JObject bet)
        {
            var legs = bet["selections"].OfType<JObject>().ToList();
            if (!legs.All(l => OpenOffers.ContainsKey((string)l["id"])))
                return 0m;
            var current = (decimal)bet["trueOdds"] * Combined(legs.Select(l => OpenOffers[(string)l["id"]] / (decimal)l["trueOdds"]));
            return Math.Round((decimal)bet["stake"] * (int)bet["numberOfBets"] * (decimal)bet["trueOdds"] / current, 2);
        }

        /// <summary>
        /// The bet history of the placed purchases, newest first, in the shape of the betting
        /// part's Shelby contracts: a bet is open until WagerResults settles it; the open filters
        /// ("unsettled", "cashout") list the open ones, "settled", "won" and "lost" the settled ones.
        /// A round robin lists each of its combinations.
        /// </summary>
        private BackendResponse BetHistory(JObject request) => BackendResponse.Ok(ShelbyBets(request));

        /// <summary>
        /// The bet history's push channel (JSON-RPC over a web socket): each { id, method, data }
        /// is answered with { id, data }; "InitializeBetsPageRequest" answers with the first page
        /// of its "betsRequest" as "initial", "BetsRequest" with the page itself; anything else
        /// gets an error.
        /// </summary>
        private async Task ServeBetHistorySocketAsync(HttpListenerContext context, Match path)
        {
            var socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            var buffer = new byte[8192];
            var text = new StringBuilder();
            try
            {
                while (socket.State == WebSocketState.Open)
                {
                    var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;
                    text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
                    if (!result.EndOfMessage)
                        continue;
                    var message = JObject.Parse(text.ToString());
                    text.Clear();
                    var method = (string)message["method"];
                    var data = message["data"] as JObject ?? new JObject();
                    var answer = new JObject { ["id"] = message["id"] };
                    if (method == "InitializeBetsPageRequest")
                        answer["data"] = new JObject { ["initial"] = ShelbyBets(data["betsRequest"] as JObject ?? new JObject()) };
                    else if (method == "BetsRequest")
                        answer["data"] = ShelbyBets(data);
                    else
                        answer["error"] = new JObject { ["message"] = "Unknown method " + method };
                    var bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            }
            catch (WebSocketException)
            {
            }
        }

        private JObject ShelbyBets(JObject request)
        {
            var status = (string)request.SelectToken("filter.status") ?? "all";
            var count = (int?)request.SelectToken("pagination.count") ?? 50;
            var fromDate = (DateTime?)request.SelectToken("pagination.fromDate");
            var toDate = (DateTime?)request.SelectToken("pagination.toDate");
            string Result(JObject bet) => WagerResults.TryGetValue((string)bet["betId"], out var result) ? result : null;
            string Settlement(JObject bet) => Result(bet) == "won" ? "Won" : Result(bet) == "lost" ? "Lost" : Result(bet) == "cashedout" ? "CashOut" : "Open";
            var bets = WagerPurchases.Values
                .SelectMany(purchase => purchase["bets"].OfType<JObject>())
                .Where(bet => status == "all" || (Result(bet) == null ? status == "unsettled" || status == "cashout" : status == "settled" || status == Result(bet)))
                .Where(bet => (fromDate == null || (DateTime)bet["placementDate"] >= fromDate)
                              && (toDate == null || (DateTime)bet["placementDate"] < toDate))
                .OrderByDescending(bet => (DateTime)bet["placementDate"])
                .ToList();
            var page = bets.Take(count).ToList();
            var offered = NamedPicks();
            var picks = page.SelectMany(bet => bet["selections"].Select(s => (string)s["id"])).Distinct()
                .ToDictionary(id => id, id => offered.TryGetValue(id, out var o) ? o : default, StringComparer.Ordinal);
            return new JObject
            {
                ["bets"] = new JArray(page.Select(bet => new JObject
                {
                    ["betId"] = bet["betId"],
                    ["receiptId"] = bet["purchaseId"],
                    ["type"] = (string)bet["type"] == "Combo" || (string)bet["type"] == "Teaser" ? "Parlay" : ((string)bet["type"]).StartsWith("System") ? "RoundRobin" : bet["type"],
                    ["status"] = Result(bet) == null ? "Open" : "Settled",
                    ["settlementStatus"] = Settlement(bet),
                    ["numberOfBets"] = bet["numberOfBets"],
                    ["numberOfSelections"] = ((JArray)bet["selections"]).Count,
                    ["displayOdds"] = bet["displayOdds"],
                    ["currency"] = "USD",
                    ["placementDate"] = bet["placementDate"],
                    ["stake"] = (decimal)bet["stake"] * (int)bet["numberOfBets"],
                    ["potentialReturns"] = bet["potentialReturns"],
                    ["returns"] = Result(bet) == null ? null : Result(bet) == "won" ? bet["potentialReturns"] : WagerCashOuts.TryGetValue((string)bet["betId"], out var paid) ? paid : (JToken)0m,
                    ["combinations"] = ((string)bet["type"]).StartsWith("System") ? new JArray(Combinations(bet["selections"].Select(s => (string)s["id"]).ToList(), RoundRobinSize((string)bet["type"])).Select((c, i) => new JObject
                    {
                        ["id"] = i + 1,
                        ["selectionsMapped"] = new JArray(c),
                        ["potentialReturns"] = Math.Round((decimal)bet["stake"] * Combined(c.Select(id => (decimal)bet["selections"].First(s => (string)s["id"] == id)["trueOdds"])), 2, MidpointRounding.AwayFromZero),
                        ["status"] = Settlement(bet),
                    })) : null,
                    ["selections"] = new JArray(bet["selections"].OfType<JObject>().Select(s => new JObject
                    {
                        ["selectionId"] = s["id"],
                        ["eventId"] = picks[(string)s["id"]].Event?.EventId ?? "ev" + (string)s["id"],
                        ["marketId"] = (string)picks[(string)s["id"]].Outcome?["providerOfferId"] ?? "m" + (string)s["id"],
                        ["selectionDisplayName"] = (string)picks[(string)s["id"]].Outcome?["label"] ?? "Selection " + (string)s["id"],
                        ["status"] = "Open",
                        ["settlementStatus"] = "Open",
                        ["displayOdds"] = American((decimal)s["trueOdds"]),
                    })),
                })),
                // A pick of the sports endpoints or the widgets' cards names its game, its league and teams; any other its own event.
                ["events"] = new JObject(picks.GroupBy(p => p.Value.Event?.EventId ?? "ev" + p.Key).Select(g => new JProperty(g.Key, g.First().Value.Event is SportsEvent e
                    ? new JObject { ["eventId"] = g.Key, ["sportId"] = 1, ["leagueId"] = g.First().Value.League, ["eventDisplayName"] = e.Away + " @ " + e.Home,
                        ["awayTeamName"] = e.Away, ["homeTeamName"] = e.Home, ["eventStartDate"] = e.StartDate, ["status"] = "NotStarted" }
                    : new JObject { ["eventId"] = g.Key, ["sportId"] = 1, ["eventDisplayName"] = "Event " + g.Key.Substring(2), ["status"] = "NotStarted" }))),
                ["nextToDate"] = bets.Count > page.Count ? page.Last()["placementDate"] : null,
            };
        }

        /// <summary>
        /// The bet history in the shape of the betting part's bookie contracts, newest first. An
        /// open bet is offered a cash out of its stake times the placed odds over the current odds
        /// (the placed odds moved as each pick's odds have moved; a closed pick suspends it); a
        /// settled bet pays its potential returns when won and nothing when lost.
        /// </summary>
        private BackendResponse LegacyBetHistory(string types, int size)
        {
            var bets = WagerPurchases.Values
                .SelectMany(purchase => purchase["bets"].OfType<JObject>())
                .Select(bet => (bet, result: WagerResults.TryGetValue((string)bet["betId"], out var r) ? r : null))
                .Where(b => types == "all" || (b.result == null ? types == "unsettled" || types == "cashout" : types == "settled" || types == b.result))
                .OrderByDescending(b => (DateTime)b.bet["placementDate"])
                .Take(size)
                .ToList();
            // A pick of the sports endpoints or the widgets' cards names its outcome and its game.
            var offered = NamedPicks();
            string EventId(JObject leg) => offered.TryGetValue((string)leg["id"], out var o) ? o.Event.EventId : "ev" + (string)leg["id"];
            return BackendResponse.Ok(new JObject
            {
                ["bets"] = new JArray(bets.Select(b =>
                {
                    var legs = b.bet["selections"].OfType<JObject>().ToList();
                    var stake = (decimal)b.bet["stake"];
                    var open = legs.All(l => OpenOffers.ContainsKey((string)l["id"]));
                    var current = open ? (decimal)b.bet["trueOdds"] * Combined(legs.Select(l => OpenOffers[(string)l["id"]] / (decimal)l["trueOdds"])) : 0m;
                    var status = b.result ?? "open";
                    return new JObject
                    {
                        ["betId"] = long.Parse((string)b.bet["betId"], CultureInfo.InvariantCulture),
                        ["receiptId"] = long.Parse((string)b.bet["purchaseId"], CultureInfo.InvariantCulture),
                        ["placedDate"] = b.bet["placementDate"],
                        ["status"] = status,
                        ["type"] = legs.Count > 1 ? "parlay" : "single",
                        ["stake"] = stake,
                        ["potentialPayout"] = b.result == null ? b.bet["potentialReturns"] : 0m,
                        ["payout"] = b.result == "won" ? b.bet["potentialReturns"] : (JToken)0m,
                        ["totalOddsDecimal"] = b.bet["trueOdds"],
                        ["totalOddsAmerican"] = b.bet["displayOdds"],
                        ["numberOfBets"] = 1,
                        ["currencyCode"] = "USD",
                        ["combinations"] = new JArray(new JObject
                        {
                            ["combinationId"] = b.bet["betId"],
                            ["stake"] = stake,
                            ["potentialPayout"] = b.bet["potentialReturns"],
                            ["status"] = status,
                            ["cashOutStatus"] = b.result != null ? "disabled" : open ? "enabled" : "suspended",
                            ["cashOutValue"] = b.result == null && open ? Math.Round(stake * (decimal)b.bet["trueOdds"] / current, 2) : 0m,
                            ["totalCurrentOddsDecimal"] = b.bet["trueOdds"],
                            ["totalCurrentOddsAmerican"] = b.bet["displayOdds"],
                        }),
                        ["events"] = new JArray(legs.GroupBy(EventId).Select(g => g.First()).Select(l => new JObject
                        {
                            ["eventId"] = EventId(l),
                            ["eventGroupId"] = "nfl",
                            ["name"] = offered.TryGetValue((string)l["id"], out var o) ? o.Event.Away + " @ " + o.Event.Home : "Event " + (string)l["id"],
                            ["startDate"] = b.bet["placementDate"],
                        })),
                        ["combinationOutcomes"] = new JArray(legs.Select(l => new JObject
                        {
                            ["providerOutcomeId"] = l["id"],
                            ["providerOfferId"] = "m" + (string)l["id"],
                            ["eventId"] = EventId(l),
                            ["providerId"] = 2,
                            ["status"] = status,
                            ["outcomeLabel"] = offered.TryGetValue((string)l["id"], out var o) ? (string)o.Outcome["label"] : "Selection " + (string)l["id"],
                            ["playedOddsDecimal"] = l["trueOdds"],
                            ["playedOddsAmerican"] = American((decimal)l["trueOdds"]),
                            ["enterpriseDisplayOdds"] = American((decimal)l["trueOdds"]),
                        })),
                    };
                })),
                ["nextToDate"] = null,
            });
        }

        /// <summary>
        /// The pre-pack stream of an event as server-sent events: a snapshot of the event's
        /// pre-packs (live ones only for "Live", pre-match ones only for "PreLive"), then the stream
        /// ends.
        /// </summary>
        private BackendResponse PrePackStream(string eventId, string inGameState)
        {
            var prePacks = (eventId != null && PrePacks.TryGetValue(eventId, out var list) ? list : new List<JObject>())
                .Where(p => inGameState == "Live" ? (bool?)p["isLive"] == true
                    : inGameState == "PreLive" ? (bool?)p["isLive"] != true : true);
            var snapshot = new JObject
            {
                ["data"] = new JObject
                {
                    ["add"] = new JObject
                    {
                        ["events"] = new JArray(new JObject { ["id"] = eventId }),
                        ["prePacks"] = new JArray(prePacks),
                    },
                },
            };
            var response = new BackendResponse
            {
                Body = ": stream of " + eventId + "\n\nevent: ping\ndata: {}\n\nevent: snapshot\ndata: "
                    + snapshot.ToString(Newtonsoft.Json.Formatting.None) + "\n\n",
            };
            response.Headers["Cache-Control"] = "no-cache";
            return response;
        }

        private static decimal Combined(IEnumerable<decimal> odds) => odds.Aggregate(1m, (a, b) => a * b);

        /// <summary>The odds of a bet on the picks; a round robin ("System k/n") sums those of each k-pick combination.</summary>
        private decimal Odds(string type, List<string> ids) => type?.StartsWith("System") == true
            ? Combinations(ids, RoundRobinSize(type)).Sum(c => Combined(c.Select(Price)))
            : Combined(ids.Select(Price));

        private static int RoundRobinSize(string type) => int.Parse(Regex.Match(type, "[0-9]+").Value, CultureInfo.InvariantCulture);

        private static int NumberOfBets(JObject bet) => Math.Max(1, (int?)bet["numberOfBets"] ?? 1);

        private static IEnumerable<List<string>> Combinations(List<string> ids, int size) => size == 0
            ? new[] { new List<string>() }
            : Enumerable.Range(0, ids.Count - size + 1).SelectMany(i => Combinations(ids.Skip(i + 1).ToList(), size - 1).Select(rest => rest.Prepend(ids[i]).ToList()));

        /// <summary>Odds in the format a request names ("decimal", "fractional"), else American.</summary>
        private static string Shown(decimal odds, string style)
        {
            if (style == "decimal")
                return (Math.Truncate(odds * 100) / 100).ToString("0.00", CultureInfo.InvariantCulture);
            if (style != "fractional")
                return American(odds);
            var profit = (long)Math.Round((odds - 1) * 100, MidpointRounding.AwayFromZero);
            var divisor = (long)System.Numerics.BigInteger.GreatestCommonDivisor(profit, 100);
            return profit / divisor + "/" + 100 / divisor;
        }

        private static string American(decimal odds) => odds >= 2
            ? "+" + Math.Round((odds - 1) * 100, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture)
            : Math.Round(-100 / (odds - 1), MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);

        private BackendResponse Declined(string statusCode, string reasonName, string reason)
        {
            return new BackendResponse
            {
                Status = 422,
                Body = new JObject
                {
                    ["statusCode"] = statusCode,
                    ["status"] = "Rejected",
                    ["description"] = reason,
                    ["response"] = new JObject
                    {
                        ["bets"] = new JArray(new JObject
                        {
                            ["declineReasons"] = new JArray(new JObject { ["name"] = reasonName, ["reason"] = reason }),
                        }),
                    },
                },
            };
        }

        private BackendResponse PlaceWager(JObject request)
        {
            // A same game parlay's picks come as its selections for "YourBet".
            var selections = (request["selections"] as JArray ?? new JArray()).Concat(request["selectionsForYourBet"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var bets = (request["bets"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (bets.Count == 0 || selections.Count == 0)
                return Declined("InvalidRequest", "InvalidRequest", "No bets or selections");

            var closed = selections.Select(s => (string)s["id"]).FirstOrDefault(id => id == null || !OpenOffers.ContainsKey(id));
            if (closed != null)
                return Declined("PurchaseNotAccepted", "OfferClosed", "Selection " + closed + " is closed");
            if (bets.Any(b => (string)b["type"] == "Teaser" && !WagerTeasers.ContainsKey((float?)b.SelectToken("teaserOptions[0].points") ?? -1f)))
                return Declined("PurchaseNotAccepted", "TeaserNotOffered", "No teaser is offered for these points");

            // A round robin's stake is for each of its bets.
            var totalStake = bets.Sum(b => ((decimal?)b["stake"] ?? 0m) * NumberOfBets(b));
            if (totalStake <= 0)
                return Declined("PurchaseNotAccepted", "StakeTooLow", "Stake must be above zero");
            // A bet on an open free bet is staked by it: the free bet is used, its stake is not taken from the balance.
            var freeBets = PlayerRewards.Where(r => (string)r["status"] == "opened" && bets.Any(b => (string)b.SelectToken("freeBet.freeBetToken") == (string)r["playerBonusId"])).ToList();
            totalStake -= bets.Where(b => freeBets.Any(r => (string)r["playerBonusId"] == (string)b.SelectToken("freeBet.freeBetToken"))).Sum(b => ((decimal?)b["stake"] ?? 0m) * NumberOfBets(b));
            if (totalStake > WagerBalance)
                return Declined("PurchaseNotAccepted", "InsufficientFunds", "Balance " + WagerBalance.ToString(CultureInfo.InvariantCulture) + " is below the stake");

            var offered = selections.Any(s => WagerNewOffers.ContainsKey((string)s["id"]));
            var delay = offered ? 0 : selections.Max(s => WagerLiveDelays.TryGetValue((string)s["id"], out var seconds) ? seconds : 0);
            var purchaseId = (_nextWagerId++).ToString(CultureInfo.InvariantCulture);
            var placedBets = new JArray();
            foreach (var bet in bets)
            {
                // A single uses its own selection; a parlay multiplies the odds of all of them; a
                // teaser is at the odds offered for its points.
                var mapped = (bet["selectionsMapped"] as JArray)?.OfType<JObject>().Select(s => (string)s["id"]).ToList();
                var ids = mapped != null && mapped.Count > 0 ? mapped : selections.Select(s => (string)s["id"]).ToList();
                var odds = (string)bet["type"] == "Teaser" ? WagerTeasers[(float)bet.SelectToken("teaserOptions[0].points")] : Odds((string)bet["type"], ids);
                var stake = (decimal?)bet["stake"] ?? 0m;
                placedBets.Add(new JObject
                {
                    ["purchaseId"] = purchaseId,
                    ["betId"] = (_nextWagerId++).ToString(CultureInfo.InvariantCulture),
                    ["type"] = (string)bet["type"] ?? (ids.Count > 1 ? "Combo" : "Single"),
                    ["stake"] = stake,
                    ["numberOfBets"] = NumberOfBets(bet),
                    ["trueOdds"] = odds,
                    ["displayOdds"] = Shown(odds, (string)request["oddsStyle"]),
                    ["potentialReturns"] = Math.Round(stake * odds, 2, MidpointRounding.AwayFromZero),
                    ["status"] = offered ? "NewOffer" : delay > 0 ? "LiveDelay" : "Open",
                    ["delayPeriod"] = offered ? 15 : delay > 0 ? delay : (int?)null,
                    ["statusUpdateTime"] = DateTime.UtcNow,
                    ["placementDate"] = DateTime.UtcNow,
                    ["selections"] = new JArray(ids.Select(id => new JObject { ["id"] = id, ["trueOdds"] = Price(id) })),
                    ["selectionsMapped"] = new JArray(ids.Select(id => new JObject { ["id"] = id })),
                });
            }

            var purchase = new JObject
            {
                ["id"] = purchaseId,
                ["status"] = "Open",
                ["statusCode"] = "Success",
                ["creationDate"] = DateTime.UtcNow,
                ["bets"] = placedBets,
                ["selections"] = new JArray(selections.Select(s => new JObject(s) { ["displayOdds"] = Shown(Price((string)s["id"]), (string)request["oddsStyle"]) })),
            };
            if (offered)
            {
                // The stake is taken only when the customer accepts the offered odds.
                purchase["status"] = "NewOffer";
                purchase["statusCode"] = null;
                purchase["waitingBetId"] = purchaseId;
                purchase["newOfferId"] = "offer" + purchaseId;
                purchase["selections"] = new JArray(selections.Select(s => new JObject { ["id"] = s["id"], ["trueOdds"] = Price((string)s["id"]), ["displayOdds"] = Shown(Price((string)s["id"]), (string)request["oddsStyle"]) }));
                WaitingPurchases[purchaseId] = purchase;
                return BackendResponse.Ok(purchase);
            }
            if (delay > 0)
            {
                // Held: the stake is taken when the delay is up and the purchase is asked for again.
                purchase["status"] = "LiveDelay";
                purchase["statusCode"] = null;
                purchase["waitingBetId"] = purchaseId;
                WaitingPurchases[purchaseId] = purchase;
                HeldUntil[purchaseId] = DateTime.UtcNow.AddSeconds(delay);
                return BackendResponse.Ok(purchase);
            }
            // The stake is taken as the purchase is recorded, so whoever sees the one sees the other.
            WagerBalance -= totalStake;
            freeBets.ForEach(r => r["status"] = "placed");
            WagerPurchases[purchaseId] = purchase;
            return BackendResponse.Ok(purchase);
        }

        /// <summary>The customer accepts a new offer: the waiting purchase is placed at the offered odds.</summary>
        private BackendResponse AcceptOffer(string id)
        {
            if (!WaitingPurchases.TryGetValue(id, out var purchase))
                return Declined("InvalidWaitingBetId", "InvalidWaitingBetId", "No purchase " + id + " waits for an answer");
            var stake = purchase["bets"].OfType<JObject>().Sum(b => (decimal)b["stake"] * NumberOfBets(b));
            if (stake > WagerBalance)
                return Declined("PurchaseNotAccepted", "InsufficientFunds", "Balance " + WagerBalance.ToString(CultureInfo.InvariantCulture) + " is below the stake");
            WaitingPurchases.Remove(id);
            WagerBalance -= stake;
            purchase["status"] = "Open";
            purchase["statusCode"] = "Success";
            foreach (var bet in purchase["bets"].OfType<JObject>())
                bet["status"] = "Open";
            WagerPurchases[id] = purchase;
            return BackendResponse.Ok(purchase);
        }

        /// <summary>The price a bet is placed at: the trader's new offer for the selection, else its odds.</summary>
        private decimal Price(string id) => WagerNewOffers.TryGetValue(id, out var offer) ? offer : OpenOffers[id];

        /// <summary>
        /// Prices the picks: a single for each open plain pick, a "YourBet" (same game parlay) for
        /// each same-game group of "selectionsForYourBet" (grouped by "yourBetGroup"), one "Combo"
        /// over everything once there are two or more legs (picks and groups), a round robin
        /// for each smaller size and, on plain picks, a "Teaser" with the teasers offered; the display odds are in the "oddsStyle" asked for. Each
        /// open pick is mapped in a bet and a closed one in none (the app reads a pick no bet maps as closed): a group
        /// with a closed pick is priced on its open picks, and neither the combo nor a teaser or round robin is offered.
        /// </summary>
        private BackendResponse CalculateWager(JObject request)
        {
            var ids = (request["selections"] as JArray ?? new JArray()).OfType<JObject>().Select(s => (string)s["id"]).ToList();
            var groups = (request["selectionsForYourBet"] as JArray ?? new JArray()).OfType<JObject>()
                .GroupBy(s => (long?)s["yourBetGroup"] ?? 0)
                .Select(g => g.Select(s => (string)s["id"]).ToList())
                .ToList();
            bool IsOpen(string id) => id != null && OpenOffers.ContainsKey(id);
            JObject Priced(string type, List<string> legs) => new JObject
            {
                ["type"] = type,
                ["trueOdds"] = Combined(legs.Select(id => OpenOffers[id])),
                ["displayOdds"] = Shown(Combined(legs.Select(id => OpenOffers[id])), (string)request["oddsStyle"]),
                ["numberOfBets"] = 1,
                ["selectionsMapped"] = new JArray(legs.Select(id => new JObject { ["id"] = id })),
                // Each bet may take the player's open free bets, named by their bonus id.
                ["freeBets"] = new JArray(PlayerRewards.Where(r => (string)r["status"] == "opened" && r["freeBet"] != null)
                    .Select(r => new JObject { ["freeBetToken"] = (string)r["playerBonusId"] })),
            };

            var open = ids.Where(IsOpen).ToList();
            var bets = new JArray(open.Select(id => Priced("Single", new List<string> { id })));
            foreach (var group in groups.Select(g => g.Where(IsOpen).ToList()).Where(g => g.Count > 0))
                bets.Add(Priced("YourBet", group));
            if (ids.Count + groups.Count > 1 && open.Count == ids.Count && groups.All(g => g.All(IsOpen)))
                bets.Add(Priced("Combo", ids.Concat(groups.SelectMany(g => g)).ToList()));
            if (ids.Count > 1 && groups.Count == 0 && open.Count == ids.Count && WagerTeasers.Count > 0)
            {
                var teaser = Priced("Teaser", ids);
                teaser["teaserOptions"] = new JArray(WagerTeasers.Select(t => new JObject { ["points"] = t.Key, ["trueOdds"] = t.Value, ["displayOdds"] = Shown(t.Value, (string)request["oddsStyle"]) }));
                bets.Add(teaser);
            }
            // Three or more plain picks may also be bet as round robins of each smaller size.
            for (var size = 2; groups.Count == 0 && open.Count == ids.Count && size < ids.Count; size++)
            {
                var system = Priced("System " + size + "/" + ids.Count, ids);
                system["numberOfBets"] = Combinations(ids, size).Count();
                system["trueOdds"] = Odds((string)system["type"], ids);
                system["displayOdds"] = Shown((decimal)system["trueOdds"], (string)request["oddsStyle"]);
                bets.Add(system);
            }
            return BackendResponse.Ok(new JObject
            {
                ["id"] = Guid.NewGuid().ToString("N"),
                ["bets"] = bets,
                // The payouts are rounded to cents as placing rounds them (half away from zero).
                ["returnRoundingMode"] = "Math",
                ["selections"] = new JArray(ids.Concat(groups.SelectMany(g => g)).Select(id => new JObject
                {
                    ["id"] = id,
                    ["status"] = IsOpen(id) ? "Open" : "Closed",
                    ["trueOdds"] = IsOpen(id) ? OpenOffers[id] : (decimal?)null,
                    ["displayOdds"] = IsOpen(id) ? Shown(OpenOffers[id], (string)request["oddsStyle"]) : null,
                })),
                // A same game parlay's legs, as the app reads them for the parlay.
                ["selectionsForYourBet"] = new JArray(groups.SelectMany(g => g).Select(id => new JObject { ["id"] = id, ["isSuspended"] = WagerSuspended.Contains(id) })),
            });
        }
    }
}
