// Stand-in for the device geolocation SDK behind IGeoLocationClient: no device locates here, so
// the location it reports is the one the setting gives (Location, or GEOLOCATION_STANDIN_LOCATION,
// e.g. "US-NJ"). Without a setting it reports none, and the server's check ends restricted.
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using Newtonsoft.Json;

namespace ALVITIA.GeoLocation.StandIn
{
    public class StandInGeoLocationClient : IGeoLocationClient
    {
        private string _license;
        private string _reason = "";
        private GeoLocationCancellationReason? _cancelled;

        /// <summary>The location this device reports; null reports none.</summary>
        public string Location { get; set; } = Environment.GetEnvironmentVariable("GEOLOCATION_STANDIN_LOCATION");

        public string GeoLocationMethod => "drarebex";

        public string VisitorId { get; set; } = "standin-device";

        public bool HasGeoLocationClient => _license != null;

        public void SetGeoLocationClient(string license)
        {
            _license = license;
            _cancelled = null;
        }

        public void ChangeDrareBexClientReasonTo(string newReason) => _reason = newReason;

        public void CancelGeolocation(GeoLocationCancellationReason reason) => _cancelled = reason;

        /// <summary>
        /// Without a client set up for this license the check fails as an expired license; a
        /// cancelled check ends cancelled. Otherwise the packet the server verifies is handed back.
        /// </summary>
        public Task<GeoLocationUpdateStatus> VerifyLocationAsync(string licenseKey, bool isGeoLocationBlocked = false, string context = "")
        {
            if (_cancelled != null)
                return Task.FromResult(new GeoLocationUpdateStatus(LocationUpdateStatus.Cancelled, "", GeoLocationRestrictedReason.None));
            if (_license == null || _license != licenseKey)
                return Task.FromResult(new GeoLocationUpdateStatus(LocationUpdateStatus.FailedExpiredLicense, "", GeoLocationRestrictedReason.NotEnoughInformation));
            var packet = JsonConvert.SerializeObject(new { license = licenseKey, location = Location, reason = _reason, blocked = isGeoLocationBlocked });
            return Task.FromResult(new GeoLocationUpdateStatus(LocationUpdateStatus.Passed, packet, GeoLocationRestrictedReason.None));
        }
    }
}
