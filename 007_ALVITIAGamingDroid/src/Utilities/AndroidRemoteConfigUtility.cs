/*
 * Android side of remote configuration. It loads bundled defaults from an XML resource, fetches
 * and activates values from Firebase Remote Config, and reads values by key. After a fetch it
 * writes Firebase Analytics user properties: site experience, ISO code, visitor id, employee flag,
 * device model and environment. It also subscribes to product-configuration updates to refresh the
 * first two. A FetchCompleteListener receives each fetch outcome, tracks it, and turns on feature
 * flags through this class on success.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using Firebase.RemoteConfig;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using Firebase.Analytics;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Native;
using Xamarin.Essentials;
using Android.Gms.Extensions;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Gaming.Droid.Utilities
{
    public class AndroidRemoteConfigUtility : AbstractRemoteConfigUtility
    {
        private Android.Content.Context _context;
        private FirebaseAnalytics _firebaseAnalytics;
        private const string TRACKING_EVENT_NAME = "RemoteConfigEvent";

        public AndroidRemoteConfigUtility(Android.Content.Context context)
        {
            _firebaseAnalytics = FirebaseAnalytics.GetInstance(context);
            // SetDefaultsAsync is started but not awaited, so the constructor returns while the
            // defaults load.
            FirebaseRemoteConfig.Instance.SetDefaultsAsync(Resource.Xml.remoteconfig);
        }

        public override async Task FetchAndActivate(bool forceUpdate)
        {
            // HandleDelayAsync comes from the base class and runs before any fetch starts.
            await HandleDelayAsync();

            if (forceUpdate)
            {
                // A minimum fetch interval of 0 seconds asks for fresh values from the server
                // instead of accepting cached ones.
                var fetchTask = FirebaseRemoteConfig.Instance.Fetch(0);
                try
                {
                    await fetchTask;
                    await FirebaseRemoteConfig.Instance.Activate();
                }
                catch (System.Exception)
                {
                    // The outcome of the fetch is reported by the listener.
                }
                // Told once the fetched values are active, so the flags it sets are the new ones.
                fetchTask.AddOnCompleteListener(new FetchCompleteListener(this, _tracker));
            }
            else
            {
                // FetchAndActivate uses the default minimum interval, so a recent fetch may be
                // reused. The listener is attached without awaiting, so the user properties below
                // are written at once.
                FirebaseRemoteConfig.Instance.FetchAndActivate().AddOnCompleteListener(new FetchCompleteListener(this, _tracker));
            }

            // On the forced path these properties are written only after the awaited fetch and
            // activate. On the other path they are written while the fetch is still running.
            SetSiteExperienceAndISOCode();

            SetVisitorIdAndDKEmployeeValues();

            SetDeviceModel();

            SetEnvironment();

            // This subscribes each time FetchAndActivate runs. A message under this key from the
            // Application rewrites site experience and ISO code.
            SafeMessagingCenter.Subscribe<Application, string>(
                this,
                MessagingCenterKeys.GamingProductConfigurationUpdated.ToString(),
                (s, a) => { SetSiteExperienceAndISOCode(); });
        }

        public override string GetConfigValue(string key)
        {
            try
            {
                return FirebaseRemoteConfig.Instance.GetValue(key).AsString();
            }
            catch (System.Exception ex)
            {
                // The key and exception message are tracked under the same event name as fetch
                // results, and the exception is then rethrown to the caller.
                var trackingDictionary = new Dictionary<string, object>();
                trackingDictionary["action"] = "GetConfigValueFailure";
                trackingDictionary["key"] = key;
                trackingDictionary["exceptionMessage"] = ex.Message;
                _tracker.TrackEvent(TRACKING_EVENT_NAME, trackingDictionary);
                throw ex;
            }
        }

        private void SetSiteExperienceAndISOCode()
        {
            // The ISO code is taken from the device location reported by NativeApp.
            _firebaseAnalytics.SetUserProperty("site_experience", ProductConfigurationModule.ActiveSiteExperience);
            _firebaseAnalytics.SetUserProperty("iso_code", NativeApp.Instance.GetDeviceLocation());
        }

        private void SetVisitorIdAndDKEmployeeValues()
        {
            _firebaseAnalytics.SetUserProperty("visitor_id", GetVisitorId());
            // The bool is written in its ToString form, "True" or "False", because user properties
            // are strings.
            _firebaseAnalytics.SetUserProperty("is_dk_employee", IsMiriLorEmployee().ToString());
        }
        
        private void SetEnvironment()
        {
            // The null-conditional chain yields null when the locator or engine is missing. Null
            // or empty values are skipped instead of written.
            var environment = App.DependencyLocator?.Get<IGamingNetworkEngine>()?.CurrentEnvironmentString;
            if (!string.IsNullOrEmpty(environment))
            {
                _firebaseAnalytics.SetUserProperty("environment", environment);
            }
        }

        private void SetDeviceModel()
        {
            // A null or empty model is skipped, so the property is not written.
            var deviceModel = DeviceInfo.Model;
            if (!string.IsNullOrEmpty(deviceModel))
            {
                _firebaseAnalytics.SetUserProperty("device_model", deviceModel);
            }
        }

    }
}
