using System;

namespace ALVITIA.Casino.Exceptions
{
    /// <summary>
    /// Exception is thrown when device's geolocation could not be confirmed.
    /// </summary>
    public class GeolocationException : Exception
    {
        /// <summary>
        /// Carries only this fixed message; no inner exception or location details are kept.
        /// </summary>
        public GeolocationException() : base ("Failed to verify the user's geolocation")
        {
        }
    }
}
