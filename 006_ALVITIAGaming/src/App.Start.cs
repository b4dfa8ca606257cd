using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// What the app's screens run on, loaded as the app starts.
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// The feature flags: the list that ships with the app (FeatureFlags.json, each flag off),
        /// the states the platform's remote config gives them once its fetch completes (on Android
        /// FetchCompleteListener, which then sends FeatureFlagsObtained), and over those the
        /// overrides saved on the developer feature page, laid again each time the flags are obtained.
        /// </summary>
        private async Task LoadFeatureFlagsAsync()
        {
            using (var reader = new StreamReader(typeof(App).Assembly.GetManifestResourceStream("ALVITIA.Gaming.FeatureFlags.json")))
            {
                FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>(JsonConvert.DeserializeObject<FeatureConfigModel>(reader.ReadToEnd()).FeatureFlags);
            }
            ApplyFeatureFlagOverrides();
            SafeMessagingCenter.Subscribe<Application>(this, DKGamingMessagingCenterKeys.FeatureFlagsObtained.ToString(), _ => ApplyFeatureFlagOverrides());
            await DependencyLocator.Get<IRemoteConfigUtility>().FetchAndActivate(false);
            SafeMessagingCenter.Send<Application>(this, DKGamingMessagingCenterKeys.FeatureFlagsObtained.ToString());
        }

        private static void ApplyFeatureFlagOverrides()
        {
            var storage = DependencyLocator.Get<IAppStorage>();
            if (!storage.ContainsSetting(AppStorageSettingKey.FeatureFlagOverrides))
            {
                return;
            }
            foreach (var saved in storage.GetSetting<List<FeatureFlag>>(AppStorageSettingKey.FeatureFlagOverrides) ?? new List<FeatureFlag>())
            {
                FeatureSwitchManager.FeatureFlagLookupDict.Remove(saved);
                FeatureSwitchManager.FeatureFlagLookupDict.Add(saved);
            }
        }

        /// <summary>
        /// Starts the tracker on the brand's app id, has it track each page shown, and logs the
        /// session's start.
        /// </summary>
        private static void StartTracking()
        {
            var tracker = DependencyLocator.Get<IXamarinTracker>();
            tracker.Initialize(BrandConfigUtility.GetAppId());
            tracker.AddTrackingBehaviors();
            DependencyLocator.Get<IAnalyticsClient>().LogSessionOnStart();
        }

        private string _siteExperienceSent;

        /// <summary>
        /// Tells the parts that wait on the site experience which one is active, once the product
        /// config has given it and again whenever it changes. The team logos, which load on it,
        /// are made first so they hear it.
        /// </summary>
        internal void SendSiteExperienceUpdated()
        {
            var siteExperience = ProductConfig.ProductConfigurationModule.ActiveSiteExperience;
            if (siteExperience == _siteExperienceSent)
            {
                return;
            }
            _siteExperienceSent = siteExperience;
            DependencyLocator.Get<Native.Repositories.ITeamLogosRepository>();
            MessagingCenter.Send<Application, string>(this, Inf.Native.Misc.MessagingCenterKeys.SiteExperienceUpdated.ToString(), siteExperience);
        }
    }
}
