/*
 * Backs the social feature by reporting feature flags, passing reload requests to subscribed
 * handlers and building media-playback web views with the injected configurator. It also stores
 * the player's social display choice in app storage as a JSON record stamped with its save time.
 * TryGetDisplayOption and TrySaveDisplayOption share that record, and a temporary hide holds for
 * 24 hours after saving before it reads back as Show. Separately, it maps a combined share id
 * string onto a set of outcome ids.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Misc;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using Newtonsoft.Json;
using ALVITIA.Social.CustomRenderedViews;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.Utilities.Features;
using AppStorageSettingKey = ALVITIA.Native.Misc.AppStorageSettingKey;

namespace ALVITIA.Social.Services
{
    public class SocialService : ISocialService
    {
        /// <summary>
        /// TryGetDisplayOption compares this window against the saved UpdateTime to decide whether
        /// a TemporaryHide has expired.
        /// </summary>
        private static readonly TimeSpan _temporaryHideTime = TimeSpan.FromHours(24);
        private readonly IConfigureBaseWebView _configurator;
        private readonly IAppStorage _appStorage;

        public SocialService(IConfigureBaseWebView configurator, IAppStorage appStorage)
        {
            _configurator = configurator;
            _appStorage = appStorage;
        }

        /// <summary>
        /// This is the shape of the JSON stored under one app storage key. Renaming its properties
        /// changes the JSON names, so records saved earlier would deserialize with default values.
        /// </summary>
        private class SocialAppStorageData
        {
            public SocialDisplayOptions DisplayOptions { get; set; }
            public DateTime UpdateTime { get; set; }
        }

        public bool IsMyBetsSocialIntegrationEnabled()
        {
            return FeatureManager.IsMyBetsSocialIntegrationEnabled();
        }

        public bool IsSocialOptimizationEnabled()
        {
            return FeatureManager.IsSocial_Optimization_Enabled();
        }

        public bool IsSocialServedBySportsbookEnabled()
        {
            return FeatureManager.IsSocial_Served_By_Sportsbook_Enabled();
        }

        /// <summary>
        /// Handlers are added through AddReloadWebviews. ReloadWebviews raises the event with empty
        /// arguments, and the null check there covers the case with no subscribers.
        /// </summary>
        private event EventHandler _reloadWebviews;
        public void AddReloadWebviews(EventHandler e)
        {
            _reloadWebviews += e;
        }

        public void RemoveReloadWebviews(EventHandler e)
        {
            _reloadWebviews -= e;
        }

        public void ReloadWebviews()
        {
            _reloadWebviews?.Invoke(this, EventArgs.Empty);
        }

        public BaseWebView CreateInstanceMediaPlaybackOverrideSocialWebView()
        {
            return new MediaPlaybackOverrideSocialWebView(_configurator);
        }

        /// <summary>
        /// Returns true only when a saved choice was read. On a missing, null or unreadable record
        /// it returns false and defaults to Show.
        /// </summary>
        public bool TryGetDisplayOption(out SocialDisplayOptions socialDisplayOptions)
        {
            try
            {
                if (_appStorage.ContainsSetting(AppStorageSettingKey.SocialAppStorageData))
                {
                    var socialStorageDataJson = _appStorage.GetSetting<string>(AppStorageSettingKey.SocialAppStorageData);
                    // Stored JSON of "null" deserializes to null and is handled just below, while
                    // malformed JSON throws and lands in the catch.
                    var socialStorageData = JsonConvert.DeserializeObject<SocialAppStorageData>(socialStorageDataJson);
                    if (socialStorageData == null)
                    {
                        socialDisplayOptions = SocialDisplayOptions.Show;
                        return false;
                    }

                    // Uses local time both when saving and when comparing, e.g. a hide saved 25
                    // hours ago reads back as Show.
                    if (socialStorageData.DisplayOptions == SocialDisplayOptions.TemporaryHide
                        && DateTime.Now - socialStorageData.UpdateTime > _temporaryHideTime)
                    {
                        // If data is old, show social widget
                        socialDisplayOptions = SocialDisplayOptions.Show;
                    }
                    else
                    {
                        socialDisplayOptions = socialStorageData.DisplayOptions;
                    }

                    // Returns true even when an expired hide is turned into Show, because a saved
                    // record was read.
                    return true;
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Failed to get social dispaly options. Exception - " + err.Message);
            }

            // Reached when no record exists or when reading or parsing threw.
            socialDisplayOptions = SocialDisplayOptions.Show;
            return false;
        }

        /// <summary>
        /// Overwrites any earlier record, and the new timestamp restarts the 24-hour window for a
        /// TemporaryHide. Returns false only when serializing or storing throws.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> TrySaveDisplayOption(SocialDisplayOptions displayOptions)
        {
            try
            {
                var storageData = new SocialAppStorageData
                {
                    DisplayOptions = displayOptions,
                    UpdateTime = DateTime.Now // set last time upadted
                };
                var serializedData = JsonConvert.SerializeObject(storageData);
                await _appStorage.SetSetting(AppStorageSettingKey.SocialAppStorageData, serializedData);
            }
            catch (Exception err)
            {
                Console.WriteLine("Failed to save social dispaly options. Exception - " + err.Message);
                return false;
            }

            return true;
        }

        public IUserIdentity GetCurrentIdentity()
        {
            // The identity is looked up from the app's dependency locator on every call instead of
            // being cached.
            return BettingApp.Instance.DependencyLocator.Get<IAuthenticationModule>().Identity;
        }

        /// <summary>
        /// Splits the combined string on '+' and assigns a share id to each outcome id. A
        /// duplicated outcome id keeps the last id written.
        /// </summary>
        public Dictionary<string, string> BuildSocialShareIdsLookup(string socialShareIdsCombined, string shareOrigin, string[] outcomeIds)
        {
            var shareIds = new Dictionary<string, string>();
            //legacy combined parlay share
            var socialShareIds = socialShareIdsCombined.Split('+');
            // With a single id and several outcomes, every outcome gets that id. Split returns at
            // least one element, so an empty string gives every outcome an empty id.
            if (socialShareIds.Length == 1 && outcomeIds.Length > 1)
            {
                shareIds = new Dictionary<string, string>();
                var socialShareId = socialShareIds[0];
                foreach (var outcomeId in outcomeIds) shareIds[outcomeId] = socialShareId;
            }
            else if (outcomeIds.Length == socialShareIds.Length)
            {
                shareIds = new Dictionary<string, string>();
                var idIndex = 0;
                foreach (var outcomeId in outcomeIds)
                {
                    var serialShareId = socialShareIds[idIndex];
                    shareIds[outcomeId] = serialShareId;
                    idIndex = idIndex + 1;
                }
            }
            else if (socialShareIds.Length > 0)
            {
                shareIds = new Dictionary<string, string>();
                var serialShareId = socialShareIds[0];
                foreach (var outcomeId in outcomeIds) shareIds[outcomeId] = serialShareId;
            }

            return shareIds;
        }
    }
}
