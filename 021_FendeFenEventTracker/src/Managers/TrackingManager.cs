/*
 * Holds the tracker's session state and turns track calls into merged parameter dictionaries that
 * it hands to an IStreamProcessor. Initialize must succeed first: a non-null _applicationId is the
 * initialized flag. Until it is set, Identify, Track, TrackUserEvent and Flush return null and do
 * nothing. Each event is built from per-call properties, then the user properties set by
 * Initialize or Identify, then the base properties from Initialize, and later sources override
 * earlier ones. Stream processor errors are re-raised through this class's ErrorRaised.
 */
using System;
using System.Collections.Generic;
using FendeFen.EventTracker.Models;
using FendeFen.EventTracker.Processors;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace FendeFen.EventTracker.Managers
{
    internal class TrackingManager : ITrackingManager
    {
        public event EventHandler<EventTrackerErrorStatus> ErrorRaised;

        private IStreamProcessor _streamProcessor;
        private string _applicationId;
        private Environment _environment;
        private Dictionary<string, object> _baseEventProperties = new Dictionary<string, object>();
        private Dictionary<string, object> _userEventProperties = new Dictionary<string, object>();

        public EventTrackerErrorStatus Initialize(Environment environment, string appId, string anonymousId, IStreamProcessor streamProcessor, Dictionary<string, object> properties = null, bool useAnonymousCredentials = true)
        {
            if (string.IsNullOrWhiteSpace(appId))
            {
                return EventTrackerErrorStatus.InitializedWithoutAppIdStatus();
            }

            if (string.IsNullOrWhiteSpace(anonymousId))
            {
                return EventTrackerErrorStatus.InitializedWithoutAnonymousIdStatus();
            }

            // This check runs after the argument checks, so a repeat call with a blank appId
            // reports the missing appId rather than the repeat.
            if (_applicationId != null)
            {
                return EventTrackerErrorStatus.AlreadyInitializedStatus();
            }

            _applicationId = appId;
            _environment = environment;
            // The caller's dictionary is kept by reference, and the environment name and appId are
            // written into it, overwriting any keys of the same name.
            _baseEventProperties = properties ?? new Dictionary<string, object>();
            _baseEventProperties[EventPropertyConstants.EnvironmentParameter] = environment.ToString();
            _baseEventProperties[EventPropertyConstants.AppIdParameter] = appId;
            // The anonymous id is added to the existing user properties, and Identify later
            // replaces that whole dictionary.
            _userEventProperties[EventPropertyConstants.AnonymousIdParameter] = anonymousId;

            _streamProcessor = streamProcessor;
            // Subscribing before StartProcessing lets errors from the very start of processing
            // reach ErrorRaised.
            _streamProcessor.ErrorRaised += LogStreamProcessorError;
            _streamProcessor.StartProcessing();

            return null;
        }

        public EventTrackerErrorStatus Identify(string userKey, string anonymousId, Dictionary<string, object> properties = null, bool sendIdentifyEvent = true)
        {
            if (_applicationId == null)
            {
                return null;
            }

            // Only the case where both ids are blank is rejected; a single blank id is stored as
            // given.
            if (string.IsNullOrWhiteSpace(userKey) && string.IsNullOrWhiteSpace(anonymousId))
            {
                return EventTrackerErrorStatus.IdentifyWithoutIdStatus();
            }

            // This replaces the user properties rather than merging them, so earlier user
            // properties and the anonymous id from Initialize are dropped unless they are passed
            // again here.
            _userEventProperties = properties ?? new Dictionary<string, object>();
            _userEventProperties[EventPropertyConstants.UserKeyParameter] = userKey;
            _userEventProperties[EventPropertyConstants.AnonymousIdParameter] = anonymousId;

            if (sendIdentifyEvent)
            {
                // The identify event has no per-call properties, only the user and base ones, and
                // its returned status is discarded.
                Track(EventPropertyConstants.TrackType, EventPropertyConstants.IdentifyEventName);
            }

            return null;
        }

        public EventTrackerErrorStatus Track(string type, string typeValue, Dictionary<string, object> properties = null)
        {
            if (_applicationId == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(typeValue))
            {
                return EventTrackerErrorStatus.TrackWithoutTypeValueStatus();
            }

            // When a dictionary is passed, the type fields and the UTC timestamp are written into
            // the caller's own dictionary, overriding any keys of the same name.
            var customEventProperties = properties ?? new Dictionary<string, object>();
            customEventProperties[EventPropertyConstants.TypeParameter] = type;
            customEventProperties[EventPropertyConstants.TypeToParameterMapping[type]] = typeValue;
            customEventProperties[EventPropertyConstants.EventDateTimeParameter] = DateTime.UtcNow;

            _streamProcessor.AddRecord(GetAllEventParameters(customEventProperties));

            return null;
        }

        public EventTrackerErrorStatus TrackUserEvent(string userKey, string anonymousId, string type, string action, Dictionary<string, object> properties = null)
        {
            if (_applicationId == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(userKey) && string.IsNullOrWhiteSpace(anonymousId))
            {
                return EventTrackerErrorStatus.IdentifyWithoutIdStatus();
            }
            _streamProcessor.AddRecord(AddUserTrackingInfo(userKey, anonymousId, type, action, properties));

            return null;
        }

        /// <summary>
        /// Builds a complete event without checking initialization and without the stored user
        /// properties: only this call's ids and fields, merged under the base properties. Before
        /// Initialize the base dictionary is empty, so the result holds just the per-call fields.
        /// </summary>
        public Dictionary<string, object> AddUserTrackingInfo(string userKey, string anonymousId, string type, string action, Dictionary<string, object> properties = null)
        {
            var customEventProperties = properties ?? new Dictionary<string, object>();
            customEventProperties[EventPropertyConstants.UserKeyParameter] = userKey;
            customEventProperties[EventPropertyConstants.AnonymousIdParameter] = anonymousId;
            customEventProperties[EventPropertyConstants.TypeParameter] = type;
            customEventProperties[EventPropertyConstants.TypeToParameterMapping[type]] = action;
            customEventProperties[EventPropertyConstants.EventDateTimeParameter] = DateTime.UtcNow;
            return MergeDictionaries(new List<Dictionary<string, object>> { customEventProperties,  _baseEventProperties});
        }

        public EventTrackerErrorStatus Flush()
        {
            if (_applicationId == null)
            {
                return null;
            }

            _streamProcessor.FlushRecords();

            return null;
        }

        public TrackingClientStatus GetTrackingClientStatus()
        {
            // This also works before Initialize: the null-conditional access leaves every
            // configuration field null.
            StreamProcessorConfiguration configuration = _streamProcessor?.GetStreamProcessorConfiguration();
            return new TrackingClientStatus
            {
                Initialized = !string.IsNullOrWhiteSpace(_applicationId),
                AppId = _applicationId,
                Environment = _environment,
                BaseEventProperties = _baseEventProperties,
                UserEventProperties = _userEventProperties,
                AwsRegionEndpoint = configuration?.AwsRegionEndpoint,
                KinesisIdentityPoolId = configuration?.KinesisIdentityPoolId,
                KinesisStreamName = configuration?.KinesisStreamName,
                BatchMaxSizeInBytes = configuration?.BatchMaxSizeInBytes,
                MaxEventsInQueue = configuration?.MaxEventsInQueue,
                MaxWaitTimeInQueueInMs = configuration?.MaxWaitTimeInQueueInMs
            };
        }

        private Dictionary<string, object> GetAllEventParameters(Dictionary<string, object> customEventProperties)
        {
            var parameters = new List<Dictionary<string, object>>{customEventProperties, _userEventProperties, _baseEventProperties};
            return MergeDictionaries(parameters);
        }

        /// <summary>
        /// Later dictionaries overwrite earlier ones on shared keys, and blank keys are skipped.
        /// For example, custom {"a":1}, user {"a":2} and an empty base yield {"a":2}. Because the
        /// base comes last, keys such as the appId override any same key in per-call properties.
        /// </summary>
        private Dictionary<string, object> MergeDictionaries(IList<Dictionary<string, object>> dictionaries)
        {
            var mergedDictionaries = new Dictionary<string, object>();
            foreach (var dictionary in dictionaries)
            {
                foreach (var nameValueKeyPair in dictionary)
                {
                    if (string.IsNullOrWhiteSpace(nameValueKeyPair.Key))
                    {
                        continue;
                    }

                    mergedDictionaries[nameValueKeyPair.Key] = nameValueKeyPair.Value;
                }
            }

            return mergedDictionaries;
        }

        /// <summary>
        /// Re-raises the error with the processor as sender, not this manager.
        /// </summary>
        private void LogStreamProcessorError(object sender, EventTrackerErrorStatus errorStatus)
        {
            ErrorRaised?.Invoke(sender, errorStatus);
        }
    }
}
