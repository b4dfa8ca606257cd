/*
 * Public entry point: it passes caller calls to a tracking manager and reports failures through
 * ErrorRaised instead of throwing, except the argument check in Initialize and
 * AddUserTrackingInfo, which calls straight through. Initialize picks the transport: with
 * sendToOmnom an OmnomClient feeds a StreamProcessor of HttpEvent, otherwise a KinesisClient built
 * from the environment's stream settings feeds one of KinesisEvent, and the manager receives that
 * processor. Property objects become dictionaries through AsDictionary, and errors raised by the
 * manager are forwarded as this client's.
 */
namespace FendeFen.EventTracker
{
    using ALVITIA.Inf.Native.Networking;
    using FendeFen.EventTracker.Clients;
    using FendeFen.EventTracker.Managers;
    using FendeFen.EventTracker.Models;
    using FendeFen.EventTracker.Processors;
    using FendeFen.EventTracker.Utilities;
    using System;

    public class TrackingClient : ITrackingClient
    {
        private readonly ITrackingManager _trackingManager;

        public TrackingClient()
        {
            _trackingManager = new TrackingManager();
            _trackingManager.ErrorRaised += LogInternalError;
        }

        public event EventHandler<EventTrackerErrorStatus> ErrorRaised;

        public void Initialize(Models.Environment environment, string appId, string anonymousId, object properties = null, bool useAnonymousCredentials = true, bool sendToOmnom = false, IApiClient apiClient = null)
        {
            // Thrown directly to the caller, since it runs before Execute.
            if (sendToOmnom && apiClient == null)
            {
                throw new ArgumentException("Must provide IApiClient if SendToOmnom is selected.");
            }

            if (sendToOmnom)
            {
                var omnomClient = new OmnomClient(appId, apiClient);
                var streamProcessor = new StreamProcessor<HttpEvent>(environment, appId, omnomClient);

                // The property conversion runs inside the lambda, so a failure there is reported
                // through ErrorRaised as an internal error.
                Execute(() => _trackingManager.Initialize(environment, appId, anonymousId, streamProcessor, properties.AsDictionary(), useAnonymousCredentials));
            }
            else
            {
                var streamProcessorConfigurationProvider = new StreamProcessorConfigurationProvider();
                // The Kinesis client gets its settings from this call, while the StreamProcessor
                // constructor fetches its own through a separate provider.
                var kinesisClient = new KinesisClient(streamProcessorConfigurationProvider.GetStreamProcessorConfiguration(environment, appId), useAnonymousCredentials);
                var streamProcessor = new StreamProcessor<KinesisEvent>(environment, appId, kinesisClient);

                Execute(() => _trackingManager.Initialize(environment, appId, anonymousId, streamProcessor, properties.AsDictionary(), useAnonymousCredentials));
            }
        }

        public void Identify(string userKey, string anonymousId, object properties = null, bool sendIdentifyEvent = true)
        {
            Execute(() => _trackingManager.Identify(userKey, anonymousId, properties.AsDictionary(), sendIdentifyEvent));
        }

        public void TrackEvent(string eventName, object properties = null)
        {
            // TrackEvent, TrackPage and TrackScreen make the same manager call and differ only in
            // the type constant they pass.
            Execute(() => _trackingManager.Track(EventPropertyConstants.TrackType, eventName, properties.AsDictionary()));
        }

        public void TrackUserEvent(string userKey, string anonymousId, string eventName, object properties = null)
        {
            Execute(() => _trackingManager.TrackUserEvent(userKey, anonymousId, EventPropertyConstants.TrackType, eventName, properties.AsDictionary()));
        }

        public System.Collections.Generic.Dictionary<string, object> AddUserTrackingInfo(string userKey, string anonymousId, string eventName, object properties = null)
        {
            // Not wrapped in Execute, so exceptions from the conversion or the manager reach the
            // caller.
            return _trackingManager.AddUserTrackingInfo(userKey, anonymousId, EventPropertyConstants.TrackType, eventName, properties.AsDictionary());
        }

        public void TrackPage(string pageName, object properties = null)
        {
            Execute(() => _trackingManager.Track(EventPropertyConstants.PageType, pageName, properties.AsDictionary()));
        }

        public void TrackScreen(string screenName, object properties = null)
        {
            Execute(() => _trackingManager.Track(EventPropertyConstants.ScreenType, screenName, properties.AsDictionary()));
        }

        public void Flush()
        {
            Execute(() => _trackingManager.Flush());
        }

        /// <summary>
        /// Reports an exception from the manager and returns null in its place.
        /// </summary>
        public TrackingClientStatus GetTrackingClientStatus()
        {
            try
            {
                return _trackingManager.GetTrackingClientStatus();
            }
            catch (Exception ex)
            {
                ErrorRaised?.Invoke(this, EventTrackerErrorStatus.InternalServerErrorStatus(ex));
                return null;
            }
        }

        /// <summary>
        /// A non-null status returned by the manager is raised as an error, and any exception
        /// becomes ETSDK-001 with the exception attached.
        /// </summary>
        private void Execute(Func<EventTrackerErrorStatus> function)
        {
            try
            {
                var errorStatus = function.Invoke();

                if (errorStatus != null)
                {
                    ErrorRaised?.Invoke(this, errorStatus);
                }
            }
            catch (Exception ex)
            {
                ErrorRaised?.Invoke(this, EventTrackerErrorStatus.InternalServerErrorStatus(ex));
            }
        }

        /// <summary>
        /// Keeps the manager as sender when forwarding its errors.
        /// </summary>
        private void LogInternalError(object sender, EventTrackerErrorStatus errorStatus)
        {
            ErrorRaised?.Invoke(sender, errorStatus);
        }
    }
}
