/*
 * Event argument that pairs a GeolocationContext with its restricted reason in public mutable
 * fields; IGeoLocationModule uses it for GeolocationContextUpdated and CurrentGeolocationStatus.
 */
using System;
using ALVITIA.Ident.Location.Enums;

namespace ALVITIA.Ident.Location.Models
{
    public class GeolocationStatus : EventArgs
    {
        public GeolocationStatus(GeolocationContext context, GeoLocationRestrictedReason reason)
        {
            Context = context;
            GeoLocationRestrictedReason = reason;
        }
        public GeolocationContext Context;

        public GeoLocationRestrictedReason GeoLocationRestrictedReason;
    }
}
