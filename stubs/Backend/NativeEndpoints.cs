// Endpoints of part 024 (ALVITIA.Native) in the backend replacement: the signed-in user's home
// summary (read with the enterprise bearer token) and the trending parlay bet count. Each answers
// from the store below, in the shapes of 024's contracts (UserInfoResponse, TrendingBetCount).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>A signed-in user as the dashes service knows it.</summary>
        public class NativeUser
        {
            public int UserId { get; set; }
            public string Username { get; set; }
            public string DisplayName { get; set; }
            public decimal AccountBalance { get; set; }
        }

        /// <summary>Users by the enterprise token (JWT) their session holds.</summary>
        public Dictionary<string, NativeUser> NativeUsersByToken { get; } = new Dictionary<string, NativeUser>
        {
            ["token-ada"] = new NativeUser { UserId = 1001, Username = "ada", DisplayName = "Ada", AccountBalance = 125.50m },
            ["token-bo"] = new NativeUser { UserId = 1002, Username = "bo", DisplayName = "Bo", AccountBalance = 0m },
        };

        /// <summary>Placed parlay bets: (parlay id, user id).</summary>
        public List<(string ParlayId, int UserId)> NativeParlayBets { get; } = new List<(string, int)>
        {
            ("P-100", 1001), ("P-100", 1002), ("P-100", 1003), ("P-200", 1001),
        };

        [Routes]
        private void NativeRoutes()
        {
            Map("GET", "/dashes/v1/users/me/platforms/native/dashes/home", req =>
            {
                var auth = req.Header("Authorization") ?? "";
                const string bearer = "Bearer ";
                // The bearer token, else the signed-in session (the app's client sends its cookies).
                if ((!auth.StartsWith(bearer, StringComparison.Ordinal) ||
                    !NativeUsersByToken.TryGetValue(auth.Substring(bearer.Length), out var user)) && (user = SessionNativeUser(req)) == null)
                {
                    return BackendResponse.Error(401, "a valid bearer token is required");
                }

                return BackendResponse.Ok(new
                {
                    userId = user.UserId,
                    username = user.Username,
                    displayName = user.DisplayName,
                    accountBalance = user.AccountBalance,
                    canDeposit = true,
                    accounts = new[] { new { currencyCode = "USD", productBalance = user.AccountBalance } },
                });
            });

            Map("GET", "/trending/v1/trending/bets/parlays/count", req =>
            {
                var parlayId = req.Query("ParlayId");
                if (string.IsNullOrEmpty(parlayId))
                {
                    return BackendResponse.Error(400, "ParlayId is required");
                }

                return BackendResponse.Ok(new { betCount = NativeParlayBets.Count(b => b.ParlayId == parlayId) });
            });
        }
    }
}
