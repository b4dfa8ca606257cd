using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location
{
    /// <summary>
    /// Keeps the licence for the device client (fetched when missing, renewed when it has expired),
    /// asks the client for its encrypted result and has the validator verify it with the backend.
    /// </summary>
    public class GeoLocationFlow : IGeoLocationFlow
    {
        private readonly ITrumpClient _trumpClient;
        private readonly IGeoLocationClient _geoLocationClient;
        private readonly IGeoLocationValidator _geoLocationValidator;
        private readonly ILocationAnalyticsTracker _analyticsTracker;
        private LicenseResponse _license;
        private string _clientLicenseKey;

        public GeoLocationFlow(ITrumpClient trumpClient, IGeoLocationClient geoLocationClient,
            IGeoLocationValidator geoLocationValidator, ILocationAnalyticsTracker analyticsTracker)
        {
            _trumpClient = trumpClient;
            _geoLocationClient = geoLocationClient;
            _geoLocationValidator = geoLocationValidator;
            _analyticsTracker = analyticsTracker;
        }

        public string VisitorId => _geoLocationClient.VisitorId ?? "";

        public void InvalidateLicense()
        {
            _license = null;
        }

        public void CancelGeolocation(GeoLocationCancellationReason reason)
        {
            _geoLocationClient.CancelGeolocation(reason);
        }

        /// <summary>
        /// Without a licence the check fails as an expired licence. A client that reports its
        /// licence expired gets one new licence and one retry.
        /// </summary>
        public async Task<GeoLocationUpdateStatus> VerifyLocationAsync(string context, bool isGeoLocationBlocked = false)
        {
            var status = await CheckWithClientAsync(context, isGeoLocationBlocked);
            if (status.LocationProcessStatus == LocationUpdateStatus.FailedExpiredLicense && _license != null)
            {
                _license = await _trumpClient.GetUpdatedLicenseAsync(_license.Key) ?? await _trumpClient.GetLicenseAsync();
                status = await CheckWithClientAsync(context, isGeoLocationBlocked);
            }

            _analyticsTracker.TrackGeolocation("GeoLocationFlow", new Dictionary<string, object>
            {
                { "Context", context },
                { "ProcessStatus", status.LocationProcessStatus.ToString() }
            });
            return await _geoLocationValidator.ValidateLocationAsync(status, _geoLocationClient.GeoLocationMethod);
        }

        private async Task<GeoLocationUpdateStatus> CheckWithClientAsync(string context, bool isGeoLocationBlocked)
        {
            if (_license == null)
            {
                _license = await _trumpClient.GetLicenseAsync();
            }
            else if (_license.Expires <= DateTimeOffset.UtcNow)
            {
                _license = await _trumpClient.GetUpdatedLicenseAsync(_license.Key) ?? await _trumpClient.GetLicenseAsync();
            }

            if (_license?.Key == null)
            {
                return new GeoLocationUpdateStatus(LocationUpdateStatus.FailedExpiredLicense, "", GeoLocationRestrictedReason.NotEnoughInformation);
            }

            if (!_geoLocationClient.HasGeoLocationClient || _clientLicenseKey != _license.Key)
            {
                _geoLocationClient.SetGeoLocationClient(_license.Key);
                _clientLicenseKey = _license.Key;
            }

            _geoLocationClient.ChangeDrareBexClientReasonTo(context);
            return await _geoLocationClient.VerifyLocationAsync(_license.Key, isGeoLocationBlocked, context);
        }
    }
}
