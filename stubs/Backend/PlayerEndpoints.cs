// Stand-in for the sportsbook player API the gaming app's bet placement module calls (part 006's
// PlayerApiClient, at the product config's kambiPlayerApiHost): a punter logs in with the client
// key of an open play span and gets a session, valid while that play span lasts; coupons are
// validated and placed in that session against the wager offers and balance (BettingEndpoints),
// and a placed coupon can be looked up.
// Shapes of part 001's KambiPlayerApi contracts.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>Player sessions: session id -> the client key of the play span it was opened on.</summary>
        private readonly Dictionary<string, string> _playerSessions = new Dictionary<string, string>();

        /// <summary>A session is valid while the play span it was opened on lasts.</summary>
        private bool IsPlayerSession(string id) =>
            id != null && _playerSessions.TryGetValue(id, out var ticket) && _playSpans[ticket].Expires > DateTime.UtcNow;

        /// <summary>Placed coupons by their id, as their history shape.</summary>
        public Dictionary<long, JObject> PlacedCoupons { get; } = new Dictionary<long, JObject>();

        private long _nextCouponId = 900;

        [Routes]
        private void PlayerRoutes()
        {
            const string session = ";jsessionid=(?<session>[^/?]*)";
            Map("POST", "/player/api/v2/punter/login\\.json", req =>
            {
                var login = req.JsonObject();
                var ticket = (string)login["ticket"] ?? "";
                if (!_playSpans.TryGetValue(ticket, out var span) || span.UserKey != (string)login["punterId"] || span.Expires <= DateTime.UtcNow)
                    return new BackendResponse { Status = 401 };
                var id = Guid.NewGuid().ToString("N");
                _playerSessions[id] = ticket;
                return BackendResponse.Ok(new JObject { ["sessionId"] = id, ["routingKey"] = "punter-" + span.UserKey, ["currency"] = "USD" });
            });
            Map("POST", "/player/api/v2/coupon/validate\\.json" + session, req =>
                IsPlayerSession(req["session"]) ? BackendResponse.Ok(CouponReply(req.JsonObject(), false)) : new BackendResponse { Status = 401 });
            Map("PUT", "/player/api/v2/coupon\\.json" + session, req =>
                IsPlayerSession(req["session"]) ? BackendResponse.Ok(CouponReply(req.JsonObject(), true)) : new BackendResponse { Status = 401 });
            Map("GET", "/player/api/v2/coupon/details/(?<id>\\d+)\\.json" + session, req =>
                !IsPlayerSession(req["session"]) ? new BackendResponse { Status = 401 }
                : PlacedCoupons.TryGetValue(long.Parse(req["id"]), out var coupon)
                    ? BackendResponse.Ok(new JObject { ["historyCoupon"] = coupon })
                    : new BackendResponse { Status = 404 });
        }

        /// <summary>
        /// A coupon is valid when every outcome is open and a combination has no two outcomes of
        /// one selection; else it is answered 409 with the closed outcomes. Placing takes the
        /// stakes (in cents) from the wager balance, refused with 409 when it is short.
        /// </summary>
        private JObject CouponReply(JObject wrapper, bool place)
        {
            var coupon = wrapper["requestCoupon"] as JObject ?? new JObject();
            var outcomes = (coupon["outcomeIds"] as JArray ?? new JArray()).SelectMany(row => row.Values<string>()).ToList();
            var closed = outcomes.Where(id => !OpenOffers.ContainsKey(id)).ToList();
            var reply = new JObject { ["status"] = 200, ["requestCoupon"] = coupon };
            if (closed.Count > 0 || outcomes.Count == 0 || outcomes.Distinct().Count() != outcomes.Count)
            {
                reply["status"] = 409;
                reply["outcomeErrors"] = new JArray(closed.Select(id => new JObject { ["outcomeId"] = id, ["errors"] = new JArray(new JObject { ["type"] = "OUTCOME_CLOSED" }) }));
                return new JObject { ["responseCoupon"] = reply };
            }
            if (place)
            {
                var stake = (coupon["stakes"] as JArray ?? new JArray()).Values<long>().Sum() / 100m;
                if (stake <= 0 || stake > WagerBalance)
                {
                    reply["status"] = 409;
                    reply["generalErrors"] = new JArray(new JObject { ["type"] = "INSUFFICIENT_FUNDS" });
                    return new JObject { ["responseCoupon"] = reply };
                }
                WagerBalance -= stake;
                var id = _nextCouponId++;
                PlacedCoupons[id] = new JObject
                {
                    ["id"] = id,
                    ["type"] = coupon["type"],
                    ["stake"] = (long)(stake * 100),
                    ["placedDate"] = DateTime.UtcNow.ToString("o"),
                    ["currency"] = "USD",
                    ["odds"] = (int)(outcomes.Aggregate(1m, (odds, o) => odds * OpenOffers[o]) * 1000),
                };
                reply["couponId"] = id;
            }
            return new JObject { ["responseCoupon"] = reply };
        }
    }
}
