using System.Collections.Generic;
using ALVITIA.Inf.Native.Networking;
using FendeFen.EventTracker.Clients;
using FendeFen.EventTracker.Managers;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;

namespace FendeFen.EventTracker
{
    /// <summary>
    /// Tracking client that can be used to track user events
    /// </summary>
    public interface ITrackingClient
    {
        /// <summary>
        /// Event raised when an error occurs in the tracking pipeline
        /// </summary>
        event System.EventHandler<EventTrackerErrorStatus> ErrorRaised;

        /// <summary>
        /// Initialize the Tracking Client instance
        /// </summary>
        /// <param name="environment">Instance environment. Used to determine destination Kinesis stream.</param>
        /// <param name="appId">Application ID.</param>
        /// <param name="anonymousId">An anonymous ID to track events before user is authenticated.</param>
        /// <param name="properties">(Optional) Common properties to append to all future tracking events.</param>
        /// <param name="useAnonymousCredentials">Use anonymous Cognito identity pool credentials to access the Kinesis stream.</param>
        /// <param name="sendToOmnom">Use Omnom traffic.</param>
        /// <param name="apiClient">(Optional) Api Client used to to send enriched events to Omnom. Required if <paramref name="sendToOmnom"/> is set to true.</param>
        void Initialize(Environment environment, string appId, string anonymousId, object properties = null, bool useAnonymousCredentials = true, bool sendToOmnom = false, IApiClient apiClient = null);

        /// <summary>
        /// Identify a user by providing an unique user key
        /// </summary>
        /// <param name="userKey">User's email or phone identified by the services - must not be empty or null.</param>
        /// <param name="anonymousId">Anonymous id that was used for tracking prior to user authentication - must not be empty or null.</param>
        /// <param name="properties">(Optional) Properties to be sent along with the identify event.</param>
        /// <param name="sendIdentifyEvent">(Optional) Should an identify event be sent to the data plane.</param>
        void Identify(string userKey, string anonymousId, object properties = null, bool sendIdentifyEvent = true);

        /// <summary>
        /// Track a business event.
        /// </summary>
        /// <param name="eventName">Event name - must not be empty or null.</param>
        /// <param name="properties">(Optional) Properties to be sent to the event tracking service.</param>
        void TrackEvent(string eventName, object properties = null);

        /// <summary>
        /// Track an user event.
        /// </summary>
        /// <param name="userKey">User's email or phone identified by the services - must not be empty or null.</param>
        /// <param name="anonymousId">Anonymous id that was used for tracking prior to user authentication - must not be empty or null.</param>
        /// <param name="eventName">Event name - must not be empty or null.</param>
        /// <param name="properties">(Optional) Properties to be sent to the event tracking service.</param>
        void TrackUserEvent(string userKey, string anonymousId, string eventName, object properties = null);

        /// <summary>
        /// Add user identification and tracking info
        /// </summary>
        /// <param name="userKey">User's email or phone identified by the services - must not be empty or null.</param>
        /// <param name="anonymousId">Anonymous id that was used for tracking prior to user authentication - must not be empty or null.</param>
        /// <param name="eventName">Event name - must not be empty or null.</param>
        /// <param name="properties">(Optional) Event specific properties.</param>
        Dictionary<string, object> AddUserTrackingInfo(string userKey, string anonymousId, string eventName, object properties = null);

        /// <summary>
        /// Track a page viewed event.
        /// </summary>
        /// <param name="pageName">Page name - must not be empty or null.</param>
        /// <param name="properties">(Optional) Properties to be sent to the event tracking service.</param>
        void TrackPage(string pageName, object properties = null);

        /// <summary>
        /// Track a screen viewed event.
        /// </summary>
        /// <param name="screenName">Screen name - must not be empty or null.</param>
        /// <param name="properties">(Optional) Properties to be sent to the event tracking service.</param>
        void TrackScreen(string screenName, object properties = null);

        /// <summary>
        /// Flush any remaining events in the tracking pipeline.
        /// </summary>
        void Flush();

        /// <summary>
        /// Get the current initialization status of the client.
        /// </summary>
        /// <returns>Client status.</returns>
        TrackingClientStatus GetTrackingClientStatus();
    }
}
