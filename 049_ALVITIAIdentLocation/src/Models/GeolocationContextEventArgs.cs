using System;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// Defines a class to hold the geolocation context and the reason for being there.
    /// </summary>
    public class GeolocationContextEventArgs : EventArgs
    {
        /// <summary>
        /// The shorter form carries no recheck config and uses DateTimeOffset.MinValue as the
        /// expiration, so handlers must treat a null RecheckConfig or MinValue as nothing to
        /// schedule.
        /// </summary>
        public GeolocationContextEventArgs(GeolocationContext context, GeoLocationRestrictedReason reason) : this(context, reason, null, DateTimeOffset.MinValue){}
        
        /// <summary>
        /// The values are stored as given; there is no check on the context, the reason or the
        /// expiration time.
        /// </summary>
        public GeolocationContextEventArgs(GeolocationContext context, GeoLocationRestrictedReason reason, RecheckConfig recheckConfig, DateTimeOffset expirationTime)
        {
            // These are public fields rather than properties, so any handler can overwrite them
            // for the handlers that run after it.
            Context = context;
            GeoLocationRestrictedReason = reason;
            RecheckConfig = recheckConfig;
            ExpirationTime = expirationTime;
        }
        
        /// <summary>
        /// Represents the geolocation context at the time of firing the event.
        /// </summary>
        public GeolocationContext Context;
        
        /// <summary>
        /// Represents the reason, given a restricted context
        /// </summary>
        public GeoLocationRestrictedReason GeoLocationRestrictedReason;
        
        /// <summary>
        /// Represents the config for rechecking location once expired
        /// </summary>
        public RecheckConfig RecheckConfig;
        
        /// <summary>
        /// Represents the expiration time of a geolocation state
        /// </summary>
        public DateTimeOffset ExpirationTime;
    }
}
