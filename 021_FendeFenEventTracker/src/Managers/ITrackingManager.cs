/*
 * Internal contract behind the public tracking client, taking properties as dictionaries rather
 * than objects. Operations return an EventTrackerErrorStatus; in TrackingManager, null means no
 * error was found.
 */
using System.Collections.Generic;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker.Managers
{
    internal interface ITrackingManager
    {
        event System.EventHandler<EventTrackerErrorStatus> ErrorRaised;

        EventTrackerErrorStatus Initialize(Environment environment, string appId, string anonymousId, IStreamProcessor streamProcessor, Dictionary<string, object> properties = null, bool useAnonymousCredentials = true);
        EventTrackerErrorStatus Identify(string userKey, string anonymousId, Dictionary<string, object> properties = null, bool sendIdentifyEvent = true);
        /// <summary>
        /// The type selects which key stores the action value; TrackingManager looks that key up in
        /// a type-to-parameter mapping.
        /// </summary>
        EventTrackerErrorStatus Track(string type, string action, Dictionary<string, object> properties = null);
        EventTrackerErrorStatus TrackUserEvent(string userKey, string anonymousId, string type, string action, Dictionary<string, object> properties = null);
        Dictionary<string, object> AddUserTrackingInfo(string userKey, string anonymousId, string type, string action, Dictionary<string, object> properties = null);
        EventTrackerErrorStatus Flush();
        TrackingClientStatus GetTrackingClientStatus();
    }
}
