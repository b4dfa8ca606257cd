using ALVITIA.Ident.Location.Enums;
using System;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// Result of one geolocation pass. The status, the encrypted response and the reason are fixed
    /// at construction, while success and recheck data are set later.
    /// </summary>
    public class GeoLocationUpdateStatus
    {
        private readonly LocationUpdateStatus _locationProcessStatus;
        /// <summary>
        /// Starts false and can only ever be set to true; there is no way to reset it.
        /// </summary>
        private bool _isLocationVerificationSuccessful;
        private readonly string _encryptedResponse;
        private readonly GeoLocationRestrictedReason _restrictedReason;
        private RecheckConfig _recheckConfig;
        /// <summary>
        /// Stays at default(DateTimeOffset) until SetGeolocationRecheckConfigAndExpiration is
        /// called, so read ExpirationTime only after that call.
        /// </summary>
        private DateTimeOffset _expirationTime;

        /// <param name="locationProcessStatus">The result of the geolocation check.</param>
        /// <param name="encryptedResponse">DrareBex encrypted response.</param>
        /// <param name="reason">The reason for a specific state of geolocation.</param>
        public GeoLocationUpdateStatus(LocationUpdateStatus locationProcessStatus, string encryptedResponse, GeoLocationRestrictedReason reason)
        {
            _locationProcessStatus = locationProcessStatus;
            _encryptedResponse = encryptedResponse;
            _restrictedReason = reason;
        }

        /// <summary>
        /// Sets whether location verification from Trump was successful
        /// </summary>
        public void SetLocationVerificationSuccessful() => _isLocationVerificationSuccessful = true;

        /// <summary>
        /// Sets the config for rechecking location, along with the expiration date of the current geolocation check
        /// </summary>
        /// <param name="recheckConfig"></param>
        /// <param name="expirationTime"></param>
        public void SetGeolocationRecheckConfigAndExpiration(RecheckConfig recheckConfig, DateTimeOffset expirationTime)
        {
            // Both values are replaced together, and a null config is stored as given.
            _recheckConfig = recheckConfig;
            _expirationTime = expirationTime;
        }

        public LocationUpdateStatus LocationProcessStatus => _locationProcessStatus;

        public bool IsLocationVerificationSuccessful => _isLocationVerificationSuccessful;

        public string EncryptedResponse => _encryptedResponse;

        public GeoLocationRestrictedReason GeoLocationRestrictedReason => _restrictedReason;

        public RecheckConfig RecheckConfig => _recheckConfig;

        public DateTimeOffset ExpirationTime => _expirationTime;
    }
}
