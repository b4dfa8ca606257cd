/*
 * Thin wrappers that resolve the Braze service from the dependency locator on every call. They log
 * custom events or switch tracking on or off.
 */
using System.Collections.Generic;
using static ALVITIA.Gaming.App;
using FendeFen.EventTracker.DependencyServices;

namespace ALVITIA.Pools.Utilities
{
    public static class PoolsBrazeUtility
    {
        public static void LogBrazeEvent(string eventName, Dictionary<string, object> eventProperties = null)
        {
            // A null property set is sent as an empty dictionary.
            if (eventProperties == null)
                eventProperties = new Dictionary<string, object>();

            DependencyLocator.Get<IBrazeService>().LogCustomEvent(eventName, eventProperties);
        }

        public static void TurnOffBrazeTracking()
        {
            DependencyLocator.Get<IBrazeService>().TurnBrazeTrackingOff();
        }

        public static void TurnOnBrazeTracking()
        {
            DependencyLocator.Get<IBrazeService>().TurnBrazeTrackingOn();
        }
    }
}
