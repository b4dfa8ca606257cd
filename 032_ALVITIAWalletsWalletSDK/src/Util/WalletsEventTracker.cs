/*
 * Forwards named events to the IWalletEventTracker registered in WalletModule, adding device
 * model, OS version and platform to every event; when no tracker can be resolved, the event is
 * dropped.
 */
using ALVITIA.Wallets.WalletSDK.Interfaces;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace ALVITIA.Wallets.WalletSDK.Util
{
    public static class WalletsEventTracker
    {
        /// <summary>
        /// Resolved on each access; a lookup that throws is treated as no tracker.
        /// </summary>
        private static IWalletEventTracker XamarinTracker
        {
            get
            {
                try
                {
                    return WalletModule.DependencyLocator.Get<IWalletEventTracker>();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        private static Dictionary<string, object> GetTrackingParameters()
        {
            var trackingParams = new Dictionary<string, object>();
            trackingParams["WalletSDK"] = true;

            // The device fields are left out when the platform reports Unknown.
            if (DeviceInfo.Platform != DevicePlatform.Unknown)
            {
                trackingParams["DeviceModel"] = DeviceInfo.Model;
                trackingParams["DeviceVersion"] = DeviceInfo.VersionString;
                trackingParams["DevicePlatform"] = DeviceInfo.Platform;
            }

            trackingParams["WalletSDK"] = true;
            return trackingParams;
        }

        public static void TrackEvent(string eventName, Dictionary<string, object> trackingParams = null)
        {
            var platformParams = GetTrackingParameters();
            if (trackingParams != null)
            {
                // Caller parameters overwrite defaults with the same key, including WalletSDK.
                foreach (var key in trackingParams.Keys)
                {
                    platformParams[key] = trackingParams[key];
                }
            }

            XamarinTracker?.TrackEvent(eventName, platformParams);
        }
    }
}
