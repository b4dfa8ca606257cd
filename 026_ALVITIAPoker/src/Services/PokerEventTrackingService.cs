/*
 * Builds analytics property bags for poker lobby, launch and banner events and sends them all
 * through one tracker call, under the event name "PokerEvent" unless another name is given.
 * Specialised overloads add their own keys, such as Action or KPIEvent, and then delegate to the
 * generic TrackEvent, which appends failure details when an exception is supplied. Dictionaries
 * passed in by callers are written to in place, so a caller that reuses one will see the added
 * keys.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Casino.Models;
using ALVITIA.Poker.LocalLaunch;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Tracking;

namespace ALVITIA.Poker.Services
{
    public class PokerEventTrackingService : IPokerEventTrackingService
    {
        private readonly IXamarinTracker _tracker;
        private const string DEFAULT_EVENT_NAME = "PokerEvent";

        public PokerEventTrackingService(IXamarinTracker tracker)
        {
            _tracker = tracker;
        }

        /// <summary>
        /// Uses the indexer, so these keys overwrite any values the caller already set under the
        /// same names.
        /// </summary>
        private void PopulateExceptionProperties(IDictionary<string, object> properties, Exception exception)
        {
            properties["DidFail"] = true;
            properties["ExceptionMessage"] = exception.Message;
            properties["ExceptionStackTrace"] = exception.StackTrace;
        }

        private IDictionary<string, object> PopulateODRProperties(IDictionary<string, object> properties, PokerAssetType asset)
        {
            var (odr, odrVersion) = ODRVersion(asset);
            properties["ODR"] = odr;
            properties["ODRVersion"] = odrVersion;

            return properties;
        }

        public void TrackEvent(IDictionary<string, object> properties, Exception ex = null)
        {
            TrackEvent(DEFAULT_EVENT_NAME, properties, ex);
        }

        public void TrackEvent(string eventName, IDictionary<string, object> properties, Exception ex = null)
        {
            // Without an exception no failure keys are added, so DidFail is only ever set to true
            // and never to false.
            if (ex != null)
            {
                PopulateExceptionProperties(properties, ex);
            }
            _tracker.TrackEvent(eventName, properties, false);
        }

        public void TrackEvent(IDictionary<string, object> properties, PokerGameModel pokerGameModel, Exception ex = null)
        {
            // A null model records null for both keys instead of throwing.
            properties["GameVariant"] = pokerGameModel?.GameVariant;
            properties["GameLaunchParams"] = pokerGameModel?.LaunchQueryParams;

            TrackEvent(properties, ex);
        }

        public void TrackLocalMountingEvent(IDictionary<string, object> properties, Exception ex = null)
        {
            properties["Action"] = PokerLobbyAction.LocalAssetMounting.ToString();
            // Success is inferred purely from the absence of an exception.
            properties["DidSucceed"] = ex == null;

            TrackEvent(properties, ex);
        }

        public void TrackDeeplinkLaunchEvent(PokerLobbyAction action, string deeplink, string errorMessage = null, Exception ex = null)
        {
            var properties = new Dictionary<string, object>
            {
                {"Action", action.ToString()},
                {"Deeplink", deeplink},
                {"ErrorMessage", errorMessage}
            };

            TrackEvent(properties, ex);
        }

        public void TrackServiceBannerEvent(PokerLobbyAction action,
                                            ServiceStatusNotification serviceStatusNotification = null,
                                            Exception ex = null)
        {
            var properties = new Dictionary<string, object> {
                { "Action", action.ToString() }
            };

            // Level and message are included only when a notification is supplied, so banner
            // actions without one carry just Action.
            if (serviceStatusNotification != null)
            {
                properties["NotificationLevel"] = serviceStatusNotification.Level;
                properties["NotificationMessage"] = serviceStatusNotification.Message;
            }

            TrackEvent(properties, ex);
        }

        public void TrackMinAssetVersionCheckEvent(IDictionary<string, object> properties, Exception ex = null)
        {
            properties["Action"] = PokerLobbyAction.LocalAssetMinVersionChecked.ToString();
            properties["DidSucceed"] = ex == null;

            TrackEvent(properties, ex);
        }

        /// <summary>
        /// Message defaults to an empty string, not null, so the key is always present with text.
        /// </summary>
        public void TrackAssetLaunchKPI(PokerAssetType asset, PokerLaunchKPIEvents kpiEvent, Exception ex = null, string message = "")
        {
            var properties = new Dictionary<string, object>()
            {
                { "Asset", asset.ToString() },
                { "KPIEvent", kpiEvent.ToString() },
                { "Message", message },
            };

            // The cast back is valid because PopulateODRProperties returns the same dictionary
            // instance it was given.
            properties = (Dictionary<string, object>)PopulateODRProperties(properties, asset);

            TrackEvent(properties, ex);
        }

        public void TrackSliderLaunchKPI(PokerAssetType asset, PokerLaunchKPIEvents kpiEvent, PokerAssetType origin, Exception ex = null, string message = "")
        {
            var properties = new Dictionary<string, object>()
            {
                { "Asset", asset.ToString() },
                { "KPIEvent", kpiEvent.ToString() },
                { "Origin", origin.ToString() },
                { "Message", message },
            };

            properties = (Dictionary<string, object>)PopulateODRProperties(properties, asset);

            TrackEvent(properties, ex);
        }

        /// <summary>
        /// Returns the ODR flag and version for an asset. The flag is the matching local-load
        /// switch, and the version is blank whenever that switch is off. For example, Game with
        /// local load disabled gives (false, ""), and so does any asset type not listed.
        /// </summary>
        private (bool, string) ODRVersion(PokerAssetType asset)
        {
            switch (asset)
            {
                case PokerAssetType.Game:
                    return (PokerFeatureStatusManager.IsLocalLoadEnabled, PokerFeatureStatusManager.IsLocalLoadEnabled ? PokerLocalAssetVersionManager.GameClientVersion : "");
                case PokerAssetType.Lobby:
                    return (PokerFeatureStatusManager.IsLobbyLocalLoadEnabled, PokerFeatureStatusManager.IsLobbyLocalLoadEnabled ? PokerLocalAssetVersionManager.LobbyVersion : "");
                case PokerAssetType.Slider_BlackJack:
                    // A slider with no name mapping looks up the empty key. If no version is
                    // found, the out value is null, so with local load on the result is (true,
                    // null) rather than an empty string.
                    PokerSliderGames.PokerSliderToNameMapping.TryGetValue(asset, out var sliderAssetType);
                    PokerLocalAssetVersionManager.SliderVersions.TryGetValue(sliderAssetType ?? "", out string sliderVersion);
                    return (PokerFeatureStatusManager.IsLocalLoadEnabled, PokerFeatureStatusManager.IsLocalLoadEnabled ? sliderVersion : "");
                default:
                    return (false, "");
            }
        }
    }
}
