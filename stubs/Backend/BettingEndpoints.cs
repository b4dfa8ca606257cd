// Stand-in for the wager service the betting part calls (bet placement, purchases, calculation):
// it keeps its own wallet balance, offers (selection id -> decimal odds) and placed purchases,
// in the shapes of the betting part's wager contracts (ALVITIA.Betting.Api.Wager.Contracts).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>The customer's cash balance that stakes are taken from.</summary>
        public decimal WagerBalance { get; set; } = 100m;

        /// <summary>Open selections and their decimal odds; a selection not listed is closed.</summary>
        public Dictionary<string, decimal> WagerOffers { get; } = new Dictionary<string, decimal>
        {
            ["1001"] = 1.91m,
            ["1002"] = 2.50m,
            ["1003"] = 3.00m,
        };

        /// <summary>Every accepted purchase, by its id.</summary>
        public Dictionary<string, JObject> WagerPurchases { get; } = new Dictionary<string, JObject>();

        private int _nextWagerId = 5000;

        [Routes]
        private void BettingRoutes()
        {
            Map("POST", "/api/wager/v1/placebets", req => PlaceWager(req.JsonObject()));
            Map("POST", "/api/wager/v1/calculatebets", req => CalculateWager(req.JsonObject()));
            Map("GET", "/api/wager/v1/purchases", req =>
            {
                var ids = (req.Query("ids") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var found = ids.Where(WagerPurchases.ContainsKey).Select(id => WagerPurchases[id]).ToList();
                return BackendResponse.Ok(new JObject { ["purchases"] = new JArray(found) });
            });
        }

        private static decimal Combined(IEnumerable<decimal> odds) => odds.Aggregate(1m, (a, b) => a * b);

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
            var selections = (request["selections"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var bets = (request["bets"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (bets.Count == 0 || selections.Count == 0)
                return Declined("InvalidRequest", "InvalidRequest", "No bets or selections");

            var closed = selections.Select(s => (string)s["id"]).FirstOrDefault(id => id == null || !WagerOffers.ContainsKey(id));
            if (closed != null)
                return Declined("PurchaseNotAccepted", "OfferClosed", "Selection " + closed + " is closed");

            var totalStake = bets.Sum(b => (decimal?)b["stake"] ?? 0m);
            if (totalStake <= 0)
                return Declined("PurchaseNotAccepted", "StakeTooLow", "Stake must be above zero");
            if (totalStake > WagerBalance)
                return Declined("PurchaseNotAccepted", "InsufficientFunds", "Balance " + WagerBalance.ToString(CultureInfo.InvariantCulture) + " is below the stake");

            WagerBalance -= totalStake;
            var purchaseId = (_nextWagerId++).ToString(CultureInfo.InvariantCulture);
            var placedBets = new JArray();
            foreach (var bet in bets)
            {
                // A single uses its own selection; a parlay multiplies the odds of all of them.
                var mapped = (bet["selectionsMapped"] as JArray)?.OfType<JObject>().Select(s => (string)s["id"]).ToList();
                var ids = mapped != null && mapped.Count > 0 ? mapped : selections.Select(s => (string)s["id"]).ToList();
                var odds = Combined(ids.Select(id => WagerOffers[id]));
                var stake = (decimal?)bet["stake"] ?? 0m;
                placedBets.Add(new JObject
                {
                    ["purchaseId"] = purchaseId,
                    ["betId"] = (_nextWagerId++).ToString(CultureInfo.InvariantCulture),
                    ["type"] = (string)bet["type"] ?? (ids.Count > 1 ? "Parlay" : "Single"),
                    ["stake"] = stake,
                    ["trueOdds"] = odds,
                    ["displayOdds"] = American(odds),
                    ["potentialReturns"] = Math.Round(stake * odds, 2),
                    ["status"] = "Accepted",
                    ["placementDate"] = DateTime.UtcNow,
                    ["selections"] = new JArray(ids.Select(id => new JObject { ["id"] = id, ["trueOdds"] = WagerOffers[id] })),
                });
            }

            var purchase = new JObject
            {
                ["id"] = purchaseId,
                ["status"] = "Accepted",
                ["statusCode"] = "Success",
                ["creationDate"] = DateTime.UtcNow,
                ["bets"] = placedBets,
                ["selections"] = new JArray(selections),
            };
            WagerPurchases[purchaseId] = purchase;
            return BackendResponse.Ok(purchase);
        }

        private BackendResponse CalculateWager(JObject request)
        {
            var ids = (request["selections"] as JArray ?? new JArray()).OfType<JObject>().Select(s => (string)s["id"]).ToList();
            var open = ids.Where(id => id != null && WagerOffers.ContainsKey(id)).ToList();
            var bets = new JArray(open.Select(id => new JObject
            {
                ["type"] = "Single",
                ["trueOdds"] = WagerOffers[id],
                ["displayOdds"] = American(WagerOffers[id]),
                ["numberOfBets"] = 1,
                ["selectionsMapped"] = new JArray(new JObject { ["id"] = id }),
            }));
            if (open.Count > 1)
            {
                var odds = Combined(open.Select(id => WagerOffers[id]));
                bets.Add(new JObject
                {
                    ["type"] = "Parlay",
                    ["trueOdds"] = odds,
                    ["displayOdds"] = American(odds),
                    ["numberOfBets"] = 1,
                    ["selectionsMapped"] = new JArray(open.Select(id => new JObject { ["id"] = id })),
                });
            }
            return BackendResponse.Ok(new JObject
            {
                ["id"] = Guid.NewGuid().ToString("N"),
                ["bets"] = bets,
                ["selections"] = new JArray(ids.Select(id => new JObject
                {
                    ["id"] = id,
                    ["status"] = id != null && WagerOffers.ContainsKey(id) ? "Open" : "Closed",
                    ["trueOdds"] = id != null && WagerOffers.ContainsKey(id) ? WagerOffers[id] : (decimal?)null,
                })),
            });
        }
    }
}
