// Stand-in for the geolocation compliance servers in the backend replacement: licenses for the
// device SDK, verification of the SDK's packet (a location inside an allowed region passes and
// sets the clearance cookie), and the soft check that maps coordinates to a region.
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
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
                response.Headers["Set-Cookie"] = $"gch={Guid.NewGuid():N}|{location}|{expiration.ToUnixTimeSeconds()}; Path=/";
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
            BackendResponse.Ok(new { requestIdentifier = (string)body["requestIdentifier"], errorStatus = new { code, developerMessage = message } });
    }
}
