using System;
using System.Collections.Generic;
using Android.Content;
using Com.Mirilor.Obnolia;
using Com.Mirilor.Obnolia.Balance;
using Com.Mirilor.Obnolia.Channelswitcher;
using Com.Mirilor.Obnolia.Notification;
using Com.Mirilor.Obnolia.Profile;
using Com.Mirilor.Mobilebase;
using ALVITIA.Gaming.Droid.Xit.ObnoLia.UI;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Native;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Essentials;
using Object = Java.Lang.Object;
using Android.Views.InputMethods;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Gaming.Droid.Xit.ObnoLia
{
    /// <summary>
    /// Android global header API, which provides all the functionality that the android
    /// global header needs.
    /// </summary>
    public class AndroidGlobalHeaderAPI
    {
        /// <summary>
        /// These fields keep the last values sent, so the getters return them without asking the
        /// client.
        /// </summary>
        private bool _isDarkMode;
        private string _title;
        private UserInfo _userInfo;
        private BalanceData _balance;
        private NotificationData _notification;
        private string _location;

        public AndroidGlobalHeaderAPI()
        {
            Client = new GlobalHeaderClient();

            // These defaults are only stored and are not emitted; the header gets nothing until a
            // setter runs.
            _isDarkMode = true;
            _title = "";
            _userInfo = new UserInfo("", "", "", "", false, GeoLocationStatus.Success, "", "", "", "", "");
            _location = "";
            _balance = new BalanceData();
            // The notification starts with -1.
            _notification = new NotificationData(-1);
            var networkEngine = App.DependencyLocator.Get<IGamingNetworkEngine>();
            // The casino channel is built from the legacy network base URI.
            ChannelSwitcher = new ChannelSwitcherData(AppName.Casino, networkEngine.Legacy.BaseUri.ToString(), true);
            AppHost = new DKMobileBaseAppHost(
                AppInfo.VersionString,
                BrandConfigUtility.GetAppIdentifier(),
                new Production(),
                new DKMobileBaseDeviceInfo(networkEngine.DeviceInstallKey, networkEngine.DeviceKey),
                new DKMobileBaseUserData("", ProductConfigurationModule.ActiveSiteExperience));

            var remoteConfig = new Dictionary<string, string>();
            // Only flags with a Feature name are sent, each as "true" or "false" for the default
            // experiment group. Add throws if two flags share a Feature name.
            if (FeatureSwitchManager.FeatureFlagLookupDict != null)
            {
                foreach (var flag in FeatureSwitchManager.FeatureFlagLookupDict)
                {
                    if (flag?.Feature == null)
                    {
                        continue;
                    }

                    var featureEnabled = FeatureManager.IsFeatureEnabled(flag, ExperimentEvaluator.ExperimentName.Default,
                        ExperimentEvaluator.ExperimentGroup.Default, false);

                    var feature = featureEnabled ? "true" : "false";
                    remoteConfig.Add(flag.Feature, feature);
                }
            }

            var experiments = new Dictionary<string, string>();
            var module = App.DependencyLocator.Get<IExperimentModule>();
            if (module.UserExperimentToGroupMapping != null)
            {
                // This makes experiments the module's own dictionary, so the TryAdd below also
                // changes the module's mapping.
                experiments = module.UserExperimentToGroupMapping;
            }

            // TryAdd keeps a value that is already in the mapping for this key.
            experiments.TryAdd(
                "ObnoLiaChannelChangerEnabled",
                FeatureManager.IsObnoLiaChannelChangerEnabled() ? "true" : "false");

            RemoteConfig = remoteConfig;
            Experiments = experiments;

            // These wrappers hold only weak references to this object's methods, so this API
            // object must stay referenced for header taps to arrive.
            Callbacks = new GlobalHeaderCallbacks(
                KotlinActionUtils.Create(OnLoginTapped),
                KotlinActionUtils.Create(OnBalanceTapped),
                KotlinActionUtils.Create(OnProfileTapped),
                KotlinActionUtils.Create(OnNotificationBellTapped),
                KotlinActionUtils.Create(OnChannelSwitcherTapped),
                KotlinActionUtils.Create(OnTrackableEvent),
                KotlinActionUtils.Create(OnResponsibleGamingTapped));
        }

        /// <summary>
        /// Gets and sets whether or not we are in dark mode.
        /// </summary>
        public bool IsDarkMode
        {
            get => _isDarkMode;
            set
            {
                _isDarkMode = value;
                // Every set emits, even when the value has not changed.
                Client.Emit(new GlobalHeaderPayload.IsDarkModelPayload(value));
            }
        }

        /// <summary>
        /// Gets and sets the title of the navigation header.
        /// </summary>
        public string Title
        {
            get => _title;
            set
            {
                // A null title is stored and sent as empty, so the header always gets a string.
                _title = StringExtensions.GetValueOrEmpty(value);
                Client.Emit(new GlobalHeaderPayload.PageTitlePayload(_title));
            }
        }

        /// <summary>
        /// Gets and sets the related geo location for the navigation header.
        /// This is only needed for navigation headers that display the geo location.
        /// </summary>
        public string Location
        {
            get => _location;
            set
            {
                // A null location is stored and sent as empty, just like the title.
                _location = StringExtensions.GetValueOrEmpty(value);
                Client.Emit(new GlobalHeaderPayload.UpdateGeoLocation((_location)));
            }
        }

        /// <summary>
        /// Gets and sets the user information.
        /// </summary>
        public UserInfo UserInfo
        {
            get => _userInfo;
            set
            {
                // Unlike Title and Location, null values are not replaced before being emitted.
                _userInfo = value;
                Client.Emit(new GlobalHeaderPayload.UserInfoPayload(value));
            }
        }

        /// <summary>
        /// Gets and sets the balance data to be displayed.
        /// </summary>
        public BalanceData Balance
        {
            get => _balance;
            set
            {
                _balance = value;
                Client.Emit(new GlobalHeaderPayload.BalancePayload(value));
            }
        }

        /// <summary>
        /// Gets and sets the notification information.
        /// </summary>
        public NotificationData Notification
        {
            get => _notification;
            set
            {
                _notification = value;
                Client.Emit(new GlobalHeaderPayload.NotificationPayload(value));
            }
        }

        /// <summary>
        /// Gets the channel switcher.
        /// </summary>
        public ChannelSwitcherData ChannelSwitcher { get; }

        /// <summary>
        /// Gets the bridge client.
        /// </summary>
        public GlobalHeaderClient Client { get; }

        /// <summary>
        /// Gets the app host.
        /// </summary>
        public DKMobileBaseAppHost AppHost { get; }

        /// <summary>
        /// Gets the experiments to be sent to obnolia.
        /// </summary>
        public Dictionary<string, string> Experiments { get; }

        /// <summary>
        /// Gets the remote config to be sent to obnolia.
        /// </summary>
        public Dictionary<string, string> RemoteConfig { get; }

        /// <summary>
        /// Gets the callbacks.
        /// </summary>
        public GlobalHeaderCallbacks Callbacks { get; }

        /// <summary>
        /// Gets/Sets the login tap action.
        /// </summary>
        public Action OnLoginTap { get; set; }

        /// <summary>
        /// Gets/Sets the balance tap action.
        /// </summary>
        public Action OnBalanceTap { get; set; }

        /// <summary>
        /// Gets/Sets the avatar tap action.
        /// </summary>
        public Action OnAvatarTap { get; set; }

        /// <summary>
        /// Gets/Sets the notification tap action.
        /// </summary>
        public Action OnNotificationTap { get; set; }

        /// <summary>
        /// Gets/Sets the channel switcher tap action.
        /// </summary>
        public Action OnChannelSwitcherTap { get; set; }

        /// <summary>
        /// Gets and sets the responsible gaming tap action.
        /// </summary>
        public Action OnResponsibleGamingTap { get; set; }

        /// <summary>
        /// Gets and sets the track event action.
        /// </summary>
        public Action<Object> OnTrackableEventAction { get; set; }

        /// <summary>
        /// Sets the user info.
        /// </summary>
        public void SetUserInfo(string avatarUrl, bool isLoggedIn, GeoLocationStatus geolocationStatus,
            string brandPartnerAssetUrl, string responsibleGamingUrl)
        {
            // Only the avatar, login state, geolocation status, brand partner asset URL and
            // responsible gaming URL are filled; the other fields are sent empty. Null URLs become
            // empty.
            UserInfo = new UserInfo(
                "",
                "",
                avatarUrl.GetValueOrEmpty(),
                "",
                isLoggedIn,
                geolocationStatus,
                "",
                "",
                brandPartnerAssetUrl.GetValueOrEmpty(),
                responsibleGamingUrl.GetValueOrEmpty(),
                "");
        }

        public void SetHeaderChannelChangerUrl(string urlOverride)
        {
            // The override is emitted as given, with no null replacement.
            Client.Emit(new GlobalHeaderPayload.SetHeaderChannelChangerUrl(urlOverride));
        }

        public void OpenChannelChanger(bool isOpen)
        {
            Client.Emit(new GlobalHeaderPayload.OpenChannelChanger(isOpen));
        }

        #region Event Actions

        /// <summary>
        /// Each handler calls its matching public action if one is set and ignores the tap
        /// otherwise.
        /// </summary>
        void OnLoginTapped()
        {
            OnLoginTap?.Invoke();
        }

        void OnBalanceTapped()
        {
            OnBalanceTap?.Invoke();
        }

        /// <summary>
        /// The header's profile tap goes to OnAvatarTap.
        /// </summary>
        void OnProfileTapped()
        {
            OnAvatarTap?.Invoke();
        }

        void OnNotificationBellTapped()
        {
            OnNotificationTap?.Invoke();
        }

        void OnChannelSwitcherTapped()
        {
            OnChannelSwitcherTap?.Invoke();
        }

        void OnResponsibleGamingTapped()
        {
            OnResponsibleGamingTap?.Invoke();
        }

        void OnTrackableEvent(Object @event)
        {
            OnTrackableEventAction?.Invoke(@event);
        }

        #endregion
    }
}
