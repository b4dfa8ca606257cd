/*
 * Google Play services completion listener for remote-config fetches. On completion it posts a
 * product-configuration-updated message on the main thread, whatever the outcome. It then tracks
 * success or failure under the same event name that the remote-config utility uses. On success it
 * asks the utility to enable its feature flags; on failure it classifies the exception.
 */
using Android.Gms.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using Firebase.RemoteConfig;
using Xamarin.Forms;
using System.Collections.Generic;

namespace ALVITIA.Gaming.Droid.Utilities
{
    /// <summary>
    /// Extending Java.Lang.Object lets this instance be passed to Java as an IOnCompleteListener.
    /// </summary>
    internal class FetchCompleteListener : Java.Lang.Object, IOnCompleteListener
    {
        private AbstractRemoteConfigUtility _remoteConfigUtility;
        private IXamarinTracker _tracker;
        private const string TRACKING_EVENT_NAME = "RemoteConfigEvent";

        public FetchCompleteListener(AbstractRemoteConfigUtility remoteConfigUtility, IXamarinTracker tracker)
        {
            _remoteConfigUtility = remoteConfigUtility;
            _tracker = tracker;
        }

        public void OnComplete(Task task)
        {
            // The message is queued before the result is checked, so subscribers hear about failed
            // fetches too.
            Device.BeginInvokeOnMainThread(() =>
            {
                SafeMessagingCenter.Send(Application.Current, DKGamingMessagingCenterKeys.GamingProductConfigurationUpdated.ToString());
            });

            var trackingDictionary = new Dictionary<string, object>();

            if (task.IsSuccessful)
            {
                trackingDictionary["action"] = "FetchAndActivateSuccess";
                trackingDictionary["successType"] = "Android";
                _tracker.TrackEvent(TRACKING_EVENT_NAME, trackingDictionary);
                // Feature flags are set only on success, after the success event has been tracked.
                _remoteConfigUtility.SetFeatureFlagsEnabled();
            }
            else
            {
                // "Unknown" remains when there is no exception or its type matches none of the
                // three. For example, a throttled fetch gives errorType "Throttled".
                var errorType = "Unknown";
                if (task.Exception != null)
                {
                    if (task.Exception is FirebaseRemoteConfigClientException)
                        errorType = "ClientException";
                    else if (task.Exception is FirebaseRemoteConfigFetchThrottledException)
                        errorType = "Throttled";
                    else if (task.Exception is FirebaseRemoteConfigServerException)
                        errorType = "ServerException";
                }
                trackingDictionary["action"] = "FetchAndActivateFailure";
                trackingDictionary["errorType"] = errorType;
                _tracker.TrackEvent(TRACKING_EVENT_NAME, trackingDictionary);
            }
        }
    }
}
