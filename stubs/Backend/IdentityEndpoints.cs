// Stand-in for the identity servers (login, logout, token refresh, play spans and geolocation) in the backend
// replacement: a seeded user signs in with its password and gets a JWS cookie; play spans are kept
// per user with their expiry. The JWS is signed with a key of this server only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public class IdentityUser
        {
            public string Username;
            public string Password;
            public string UserKey;
            public string Email;
            public string VisitorId;
            public string Phone;
            public bool PhoneVerified;
            public int UserId;
        }

        /// <summary>Seeded users by username.</summary>
        public Dictionary<string, IdentityUser> IdentityUsers { get; } = new Dictionary<string, IdentityUser>(StringComparer.OrdinalIgnoreCase)
        {
            ["demo"] = new IdentityUser { Username = "demo", Password = "Passw0rd1", UserKey = "uk-1001", Email = "demo@example.test", VisitorId = "vid-1001", Phone = "+19785550100", UserId = 1001 },
            // A new player whose phone is not verified yet: sportsbook play waits for the SMS check.
            ["newplayer"] = new IdentityUser { Username = "newplayer", Password = "Passw0rd1", UserKey = "uk-1002", Email = "new@example.test", VisitorId = "vid-1002", UserId = 1002 },
        };

        /// <summary>Users (by username) whose play-time limit is reached: no play span is granted.</summary>
        public HashSet<string> PlayLimitReachedUsers { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>How long a new or extended play span lasts.</summary>
        public TimeSpan PlaySpanDuration { get; set; } = TimeSpan.FromMinutes(30);

        private readonly byte[] _jwsKey = RandomNumberGenerator.GetBytes(32);
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>(); // jws -> user key
        private readonly Dictionary<string, (string UserKey, DateTime Created, DateTime Expires)> _playSpans =
            new Dictionary<string, (string, DateTime, DateTime)>();

        private readonly Dictionary<string, NativeUser> _nativeUsersByKey = new Dictionary<string, NativeUser>(); // user key -> dashes user

        [Routes]
        private void IdentityRoutes()
        {
            // The session's enterprise token, which the dashes service accepts for the same user.
            Map("GET", "/api/wager/v1/token", req =>
            {
                var native = SessionNativeUser(req);
                if (native == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                var token = Guid.NewGuid().ToString("N");
                NativeUsersByToken[token] = native;
                return BackendResponse.Ok(new { token, expiresIn = 3600 });
            });
            Map("POST", "/users/v[34]/providers/mirilor/logins", req =>
            {
                var body = req.JsonObject();
                var username = (string)body["username"];
                var password = (string)body["password"];
                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                    return IdentityError(400, "MissingCredentials", "username and password are required");
                if (!IdentityUsers.TryGetValue(username, out var user) || user.Password != password)
                    return IdentityError(401, "InvalidCredentials", "the username or password is wrong");
                return WithJws(BackendResponse.Ok(new { }), user);
            });
            Map("POST", "/users/v1/providers/mirilor/logouts", req =>
            {
                var jws = req.Raw.Cookies["jws"]?.Value;
                if (jws != null)
                    _sessions.Remove(jws);
                var response = BackendResponse.Ok(new { });
                response.Headers["Set-Cookie"] = "jws=; Path=/; Expires=Thu, 01 Jan 1970 00:00:00 GMT, jwe=; Path=/; Expires=Thu, 01 Jan 1970 00:00:00 GMT";
                return response;
            });
            Map("GET", "/users/v1/tokens/jws", req =>
            {
                var user = SessionUser(req);
                if (user == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                _sessions.Remove(req.Raw.Cookies["jws"].Value);
                return WithJws(BackendResponse.Ok(new { }), user);
            });
            Map("POST", "/users/v1/playspans", req =>
            {
                var user = SessionUser(req);
                if (user == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                if (PlayLimitReachedUsers.Contains(user.Username))
                    return IdentityError(403, "PlayTimeLimitReached", "the play-time limit is reached");
                var key = Guid.NewGuid().ToString("N");
                var now = DateTime.UtcNow;
                _playSpans[key] = (user.UserKey, now, now + PlaySpanDuration);
                return PlaySpanReply(key);
            });
            Map("PUT", "/users/v1/playspans/(?<key>[^/]+)", req =>
            {
                var user = SessionUser(req);
                if (!_playSpans.TryGetValue(req["key"], out var span) || user == null || span.UserKey != user.UserKey || span.Expires <= DateTime.UtcNow)
                    return IdentityError(404, "PlaySpanNotFound", "no active play span with this key");
                _playSpans[req["key"]] = (span.UserKey, span.Created, DateTime.UtcNow + PlaySpanDuration);
                return PlaySpanReply(req["key"]);
            });
            Map("GET", "/users/v1/playspans/(?<key>[^/]+)", req =>
            {
                var user = SessionUser(req);
                if (!_playSpans.TryGetValue(req["key"], out var span) || user == null || span.UserKey != user.UserKey || span.Expires <= DateTime.UtcNow)
                    return IdentityError(404, "PlaySpanNotFound", "no active play span with this key");
                return PlaySpanReply(req["key"]);
            });
        }

        /// <summary>Expires the given play span at once (as the server does when its time is up).</summary>
        public void ExpirePlaySpan(string clientKey)
        {
            lock (_lock)
            {
                var span = _playSpans[clientKey];
                _playSpans[clientKey] = (span.UserKey, span.Created, DateTime.UtcNow);
            }
        }

        private BackendResponse PlaySpanReply(string key)
        {
            var span = _playSpans[key];
            var now = DateTime.UtcNow;
            return BackendResponse.Ok(new
            {
                playSpan = new
                {
                    clientKey = key,
                    currentAgeSeconds = (int)(now - span.Created).TotalSeconds,
                    timeUntilExpirationSeconds = (int)(span.Expires - now).TotalSeconds,
                    grantType = "playsportsbook",
                },
                currentServerTime = now,
                siteExperienceServerTime = now,
            });
        }

        private IdentityUser SessionUser(BackendRequest req)
        {
            var jws = req.Raw.Cookies["jws"]?.Value;
            if (jws == null || !_sessions.TryGetValue(jws, out var userKey))
                return null;
            foreach (var user in IdentityUsers.Values)
                if (user.UserKey == userKey)
                    return user;
            return null;
        }

        /// <summary>The session's user as the dashes service knows it (its balance the wallet's); null without a session.</summary>
        private NativeUser SessionNativeUser(BackendRequest req)
        {
            var user = SessionUser(req);
            if (user != null && !_nativeUsersByKey.ContainsKey(user.UserKey))
                _nativeUsersByKey[user.UserKey] = new NativeUser { UserId = user.UserId, Username = user.Username, DisplayName = user.Username,
                    AccountBalance = WalletUsers.TryGetValue(user.UserKey, out var wallet) ? wallet.Balance : 0m };
            return user == null ? null : _nativeUsersByKey[user.UserKey];
        }

        private BackendResponse WithJws(BackendResponse response, IdentityUser user)
        {
            string Encode(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var header = Encode(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            var claims = new Dictionary<string, object>
            {
                ["unique_name"] = user.Username,
                ["uk"] = user.UserKey,
                ["email"] = user.Email,
                ["vid"] = user.VisitorId,
                ["iat"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
            AddPermissionClaims(user, claims);
            var payload = Encode(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(claims)));
            var signature = Encode(new HMACSHA256(_jwsKey).ComputeHash(Encoding.UTF8.GetBytes(header + "." + payload)));
            var jws = header + "." + payload + "." + signature;
            _sessions[jws] = user.UserKey;
            // The session's token for the other services (wallet, poker) carries the same claims.
            response.Headers["Set-Cookie"] = "jws=" + jws + "; Path=/, jwe=" + jws + "; Path=/";
            return response;
        }

        private static BackendResponse IdentityError(int status, string code, string message) =>
            new BackendResponse { Status = status, Body = new { errorStatus = new { code, developerMessage = message } } };
    }

    // Geolocation compliance: licenses for the device SDK, verification of the SDK's packet (a
    // location inside an allowed region passes and sets the clearance cookie), and the soft check
    // that maps coordinates to a region.
    public partial class BackendServer
    {
        /// <summary>Regions where play is allowed, with the bounding box a soft check maps into.</summary>
        public Dictionary<string, (double South, double North, double West, double East)> GeoRegions { get; } =
            new Dictionary<string, (double, double, double, double)>
            {
                ["US-NJ"] = (38.93, 41.36, -75.56, -73.89),
                ["US-CO"] = (36.99, 41.00, -109.06, -102.04),
            };

        public TimeSpan GeoLicenseLifetime { get; set; } = TimeSpan.FromHours(1);
        public TimeSpan GeoClearanceLifetime { get; set; } = TimeSpan.FromMinutes(10);

        private readonly Dictionary<string, DateTime> _geoLicenses = new Dictionary<string, DateTime>();

        [Routes]
        private void GeolocationRoutes()
        {
            Map("GET", "/geolocations/v2/licenses", req => NewGeoLicense());
            Map("GET", "/geolocations/v1/licenses/updated", req =>
                _geoLicenses.ContainsKey(req.Query("licenseKeyUsed") ?? "")
                    ? NewGeoLicense()
                    : IdentityError(404, "GEO-2001", "unknown license"));
            Map("POST", "/geolocations/v2/geolocations/verify", req =>
            {
                var body = req.JsonObject();
                JObject packet;
                try { packet = JObject.Parse((string)body["drareBexResponse"] ?? ""); }
                catch (Exception) { return GeoError(body, "GEO-2004", "the packet can't be read"); }
                var license = (string)packet["license"];
                if (license == null || !_geoLicenses.TryGetValue(license, out var expires) || expires <= DateTime.UtcNow)
                    return GeoError(body, "GEO-2001", "the license is unknown or expired");
                var location = (string)packet["location"];
                if (string.IsNullOrEmpty(location))
                    return GeoError(body, "GEO-2004", "not enough information to locate the device");
                if ((bool?)packet["blocked"] == true)
                    return GeoError(body, "GEO-2006", "a blocked service was found");
                if (!GeoRegions.ContainsKey(location))
                    return GeoError(body, "GEO-2007", "the device is outside the allowed boundary");
                var expiration = DateTimeOffset.UtcNow + GeoClearanceLifetime;
                var response = BackendResponse.Ok(new
                {
                    requestIdentifier = (string)body["requestIdentifier"],
                    location,
                    siteExperienceToUse = location,
                    shouldSwitchSiteExperience = false,
                    expiration,
                    recheckConfig = new { retryImmediately = false, geolocateInSeconds = (int)GeoClearanceLifetime.TotalSeconds - 60, bufferTimeSeconds = 60 },
                });
                var clearance = JsonConvert.SerializeObject(new
                {
                    id = Guid.NewGuid().ToString("N"),
                    status = 1,
                    location,
                    siteExperience = location,
                    expires = expiration,
                    restricted = false,
                    bufferTimeSeconds = 60,
                    geolocateInSeconds = (int)GeoClearanceLifetime.TotalSeconds - 60,
                });
                response.Headers["Set-Cookie"] = $"gch={Guid.NewGuid():N}|{location}|{expiration.ToUnixTimeSeconds()}; Path=/, " +
                    $"gch_sb={Convert.ToBase64String(Encoding.UTF8.GetBytes(clearance))}; Path=/";
                return response;
            });
            Map("GET", "/geolocations/v1/locations", req =>
            {
                if (!double.TryParse(req.Query("latitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat) ||
                    !double.TryParse(req.Query("longitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
                    return BackendResponse.Ok(new { location = "", siteExperience = "" });
                foreach (var region in GeoRegions)
                    if (lat >= region.Value.South && lat <= region.Value.North && lon >= region.Value.West && lon <= region.Value.East)
                        return BackendResponse.Ok(new { location = region.Key, siteExperience = region.Key });
                return BackendResponse.Ok(new { location = "", siteExperience = "" });
            });
        }

        private BackendResponse NewGeoLicense()
        {
            var key = Guid.NewGuid().ToString("N");
            var expires = DateTime.UtcNow + GeoLicenseLifetime;
            _geoLicenses[key] = expires;
            return BackendResponse.Ok(new { key, expires = new DateTimeOffset(expires), allowedMethods = new[] { "drarebex" }, cookieName = "gch" });
        }

        private static BackendResponse GeoError(JObject body, string code, string message) =>
            BackendResponse.Ok(new
            {
                requestIdentifier = (string)body["requestIdentifier"],
                errorStatus = new { code, developerMessage = message },
                troubleshooterMessages = new[] { new { message } },
            });
    }

    // Strong authentication by SMS (a challenge for a signed-in user, or the enrollment of a new
    // phone number), and the legacy username and e-mail availability checks. No SMS leaves this
    // machine: each code sent is kept in SentSms, as a phone would receive it.
    public partial class BackendServer
    {
        /// <summary>Codes sent by SMS, in order: the number and the code.</summary>
        public List<(string Phone, string Code)> SentSms { get; } = new List<(string, string)>();

        private readonly Dictionary<string, (string UserKey, string Phone, string Code)> _strongAuthRequests =
            new Dictionary<string, (string, string, string)>();
        private readonly Dictionary<string, (string UserKey, string Phone, string Code)> _enrollments =
            new Dictionary<string, (string, string, string)>();

        [Routes]
        private void StrongAuthRoutes()
        {
            Map("POST", "/authentications/v2/requests", req =>
            {
                var user = SessionUser(req);
                if (user == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                var key = Guid.NewGuid().ToString("N");
                _strongAuthRequests[key] = (user.UserKey, user.Phone, null);
                var challenges = new List<object>();
                if (!string.IsNullOrEmpty(user.Phone))
                    challenges.Add(new { challengeType = "SMS2FA", contactInfo = user.Phone, editable = true });
                return BackendResponse.Ok(new { strongAuthRequestKey = key, availableChallengeTypes = challenges });
            });
            Map("POST", "/authentications/v2/requests/(?<key>[^/]+)", req =>
            {
                if (!_strongAuthRequests.TryGetValue(req["key"], out var request))
                    return IdentityError(404, "StrongAuthRequestNotFound", "unknown strong-auth request");
                var phone = (string)req.JsonObject()["overrideContactInfo"] ?? request.Phone;
                if (string.IsNullOrEmpty(phone))
                    return IdentityError(400, "NoContactInfo", "no number to send the code to");
                _strongAuthRequests[req["key"]] = (request.UserKey, phone, SendCode(phone));
                return BackendResponse.Ok(new { });
            });
            Map("POST", "/authentications/v1/challenges", req =>
            {
                var body = req.JsonObject();
                var key = (string)body["strongAuthRequestKey"] ?? "";
                if (!_strongAuthRequests.TryGetValue(key, out var request) || request.Code == null)
                    return IdentityError(404, "StrongAuthRequestNotFound", "unknown strong-auth request");
                if ((string)body["providedSolution"] != request.Code)
                    return IdentityError(400, "StrongAuthIncorrect", "the code is wrong");
                _strongAuthRequests.Remove(key);
                return BackendResponse.Ok(new { token = Guid.NewGuid().ToString("N") });
            });
            Map("POST", "/authentications/v1/enrollments", req =>
            {
                var user = SessionUser(req);
                if (user == null)
                    return IdentityError(401, "NotLoggedIn", "no session");
                var phone = (string)req.JsonObject()["strongAuthContactInfo"];
                if (string.IsNullOrEmpty(phone) || !phone.StartsWith("+") || phone.Length < 11)
                    return IdentityError(400, "InvalidPhoneNumber", "the number can't take an SMS");
                var key = Guid.NewGuid().ToString("N");
                _enrollments[key] = (user.UserKey, phone, SendCode(phone));
                return BackendResponse.Ok(new { strongAuthEnrollmentKey = key });
            });
            Map("PUT", "/authentications/v1/enrollments/(?<key>[^/]+)", req =>
            {
                if (!_enrollments.TryGetValue(req["key"], out var enrollment))
                    return IdentityError(404, "EnrollmentNotFound", "unknown enrollment");
                if ((string)req.JsonObject()["strongAuthChallenge"] != enrollment.Code)
                    return IdentityError(400, "StrongAuthIncorrect", "the code is wrong");
                _enrollments.Remove(req["key"]);
                foreach (var user in IdentityUsers.Values)
                    if (user.UserKey == enrollment.UserKey)
                    {
                        user.Phone = enrollment.Phone;
                        user.PhoneVerified = true;
                    }
                return BackendResponse.Ok(new { });
            });
            // Legacy checks: statusId 0 when nobody uses the name or address, 1 otherwise.
            Map("GET", "/account/checkusername", req =>
                BackendResponse.Ok(new { statusId = IdentityUsers.ContainsKey(req.Query("username") ?? "") ? 1 : 0 }));
            Map("GET", "/account/checkemail", req =>
            {
                var email = req.Query("email") ?? "";
                var used = false;
                foreach (var user in IdentityUsers.Values)
                    used |= string.Equals(user.Email, email, StringComparison.OrdinalIgnoreCase);
                // This check answers 1 for an address not in use (the app's client reads it so).
                return BackendResponse.Ok(new { statusId = used ? 0 : 1 });
            });
        }

        private string SendCode(string phone)
        {
            var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6", CultureInfo.InvariantCulture);
            SentSms.Add((phone, code));
            Console.Error.WriteLine("SMS to " + phone + ": " + code);
            return code;
        }
    }
}
