/*
 * Contract for sending analytics events: generic property events, optionally with an event name or
 * game model, plus typed events for local mounting, deeplink launches, service banners, asset
 * version checks and launch KPIs, each taking an optional exception.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Misc;
using ALVITIA.Casino.Models;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Tracking;

namespace ALVITIA.Poker.Services
{
    public interface IPokerEventTrackingService
    {
        void TrackEvent(IDictionary<string, object> properties, Exception ex = null);

        void TrackEvent(string eventName, IDictionary<string, object> properties, Exception ex = null);

        void TrackEvent(IDictionary<string, object> properties, PokerGameModel pokerGameModel, Exception ex = null);

        void TrackLocalMountingEvent(IDictionary<string, object> properties, Exception ex = null);

        void TrackDeeplinkLaunchEvent(PokerLobbyAction action, string deeplink, string errorMessage = null, Exception ex = null);

        void TrackServiceBannerEvent(PokerLobbyAction action, ServiceStatusNotification serviceStatusNotification = null, Exception ex = null);

        void TrackMinAssetVersionCheckEvent(IDictionary<string, object> properties, Exception ex = null);

        /// <summary>
        /// Reports one PokerLaunchKPIEvents outcome for an asset; the message defaults to empty.
        /// </summary>
        void TrackAssetLaunchKPI(PokerAssetType asset, PokerLaunchKPIEvents kpiEvent, Exception ex = null, string message = "");

        /// <summary>
        /// Same as TrackAssetLaunchKPI, with an extra origin asset type passed alongside the slider
        /// asset.
        /// </summary>
        void TrackSliderLaunchKPI(PokerAssetType asset, PokerLaunchKPIEvents kpiEvent, PokerAssetType origin, Exception ex = null, string message = "");
    }
}
