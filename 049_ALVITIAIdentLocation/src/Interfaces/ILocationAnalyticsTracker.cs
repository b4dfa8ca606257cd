/*
 * Reports a geolocation event by name with optional properties, which default to null.
 */
using System.Collections.Generic;

namespace ALVITIA.Ident.Location.Interfaces
{
    public interface ILocationAnalyticsTracker
    {
        void TrackGeolocation(string eventName, IDictionary<string, object>properties = null);
    }
}
