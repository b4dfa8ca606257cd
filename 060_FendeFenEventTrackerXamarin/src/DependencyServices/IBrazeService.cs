using System;
using System.Collections.Generic;
using FendeFen.EventTracker.Xamarin;

namespace FendeFen.EventTracker.DependencyServices
{
    /// <summary>
    /// Marketing event service, implemented per platform. Events logged while tracking is off are
    /// held until it is turned on; TrackInternally hands logged events to the app's own tracker.
    /// </summary>
    public interface IBrazeService
    {
        event EventHandler<CustomBrazeEventArgs> TrackInternally;

        void LogCustomEvent(string eventName, Dictionary<string, object> eventProperties = null);

        void ChangeUser(string userKey);

        void TurnBrazeTrackingOn();

        void TurnBrazeTrackingOff();

        void SetLoggedInStatus(bool isLoggedIn);

        void SetShouldShowInAppMessages(Func<bool> shouldShow);
    }
}
