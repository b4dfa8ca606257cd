/*
 * Forwards geolocation analytics events to the IXamarinTracker resolved from the service locator
 * and never lets a tracking failure escape.
 */
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Interfaces;
using System;
using System.Collections.Generic;

namespace ALVITIA.Ident.Location
{
    public class LocationAnalyticsTracker : ILocationAnalyticsTracker
    {
        public void TrackGeolocation(string eventName, IDictionary<string, object> properties = null)
        {
            // A null properties argument is replaced by an empty dictionary, so the tracker always
            // receives a dictionary.
            if (properties == null)
            {
                properties = new Dictionary<string, object>();
            }
            try
            {
                LocationApp.Instance.DependencyLocator.Get<IXamarinTracker>().TrackEvent(eventName, properties, true);

            }
            catch (Exception e)
            {
                // Tracker failures are handed to the app-supplied logger and not rethrown.
                LocationApp.Instance.LogEmptyCatchException(e);
            }
        }
    }
}
