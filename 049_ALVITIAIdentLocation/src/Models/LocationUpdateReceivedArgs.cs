/*
 * Immutable event arguments holding a LocationUpdateStatus, the encrypted response string and an
 * error message, all set by the constructor and exposed through read-only properties.
 */
using System;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// Event to be listened to when the Geolocation process finishes
    /// </summary>
    public class LocationUpdateReceivedArgs : EventArgs
    {
        private readonly LocationUpdateStatus _updateStatus;
        private readonly string _encryptedResponse;
        private readonly string _errorMessage;
        
        /// <summary>
        /// No argument is checked, so null strings are stored and returned as they were given.
        /// </summary>
        public LocationUpdateReceivedArgs(LocationUpdateStatus updateStatus, string encryptedResponse, string errorMessage)
        {
            _updateStatus = updateStatus;
            _encryptedResponse = encryptedResponse;
            _errorMessage = errorMessage;
        }

        public LocationUpdateStatus UpdateStatus => _updateStatus;

        public string EncryptedResponse => _encryptedResponse;

        public string ErrorMessage => _errorMessage;
    }
}
