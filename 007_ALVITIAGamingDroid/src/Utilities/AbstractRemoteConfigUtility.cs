using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using EmployeeKey = ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey;

namespace ALVITIA.Gaming.Droid.Utilities
{
    /// <summary>
    /// What the platform's remote config utilities share: the tracker, the wait before the first
    /// fetch, the user values they report, and the loaded feature flags taking their remote states.
    /// </summary>
    public abstract class AbstractRemoteConfigUtility : IRemoteConfigUtility
    {
        /// <summary>
        /// A fetch asked for this soon after the last one waits until this much has passed since
        /// it; the first (the app's start, whose screens read the flags it gives) goes at once.
        /// </summary>
        protected static readonly TimeSpan FetchDelay = TimeSpan.FromSeconds(3);

        protected readonly IXamarinTracker _tracker = App.DependencyLocator.Get<IXamarinTracker>();
        private DateTime _lastFetch = DateTime.MinValue;

        public abstract Task FetchAndActivate(bool forceUpdate);

        public abstract string GetConfigValue(string key);

        protected async Task HandleDelayAsync()
        {
            var wait = FetchDelay - (DateTime.UtcNow - _lastFetch);
            if (wait > TimeSpan.Zero)
                await Task.Delay(wait);
            _lastFetch = DateTime.UtcNow;
        }

        /// <summary>
        /// Each loaded flag takes the state its remote value names (0 off, 1 on, 2 experiment); a
        /// flag without a number there keeps its state. Then the app hears the flags are in.
        /// </summary>
        public void SetFeatureFlagsEnabled()
        {
            foreach (var flag in FeatureSwitchManager.FeatureFlagLookupDict ?? new System.Collections.Generic.HashSet<FeatureFlag>())
            {
                if (int.TryParse(GetConfigValue(flag.Feature), out var state))
                    flag.State = state;
            }

            SafeMessagingCenter.Send(Application.Current, DKGamingMessagingCenterKeys.FeatureFlagsObtained.ToString());
        }

        protected string GetVisitorId() => EventTrackerUtil.GetVisitorId();

        protected bool IsMiriLorEmployee()
        {
            var storage = App.DependencyLocator.Get<IAppStorage>();
            return storage.ContainsSetting(EmployeeKey.MiriLorEmployeeAccount) && storage.GetSetting<bool>(EmployeeKey.MiriLorEmployeeAccount);
        }
    }
}
