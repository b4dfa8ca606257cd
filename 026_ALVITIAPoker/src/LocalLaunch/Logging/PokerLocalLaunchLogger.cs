/*
 * Accumulates debug text in the Xamarin.Forms application property store under two keys, one for
 * every message and one for errors only, and sends exceptions to the event tracking service. The
 * two string writers do nothing unless the poker debug feature is on. LogError also appends the
 * same text to the general log, so every error shows up in both. SetUpInitialDebugLogs starts a
 * launch by overwriting the general log with a timestamped header and clearing the error log,
 * while resetLogs clears both whatever the feature flag says.
 */
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Poker.Services;
using System;
using Xamarin.Forms;
using static ALVITIA.Native.NativeApp;

namespace ALVITIA.Poker.LocalLaunch.Logging
{
    public static class PokerLocalLaunchLogger
    {
        public static void log(string log)
        {
            if (!FeatureManager.IsPokerDebugEnabled())
            {
                return;
            }
            // Seeds the key with an empty string so the concatenation below never reads a missing
            // entry.
            if (!Application.Current.Properties.ContainsKey("PokerLocalLaunchLogs"))
            {
                Application.Current.Properties["PokerLocalLaunchLogs"] = "";
            }                
            // Each message is appended with a trailing newline, so logging "a" then "b" leaves
            // "a\nb\n"; the value keeps growing until resetLogs or SetUpInitialDebugLogs replaces
            // it.
            Application.Current.Properties["PokerLocalLaunchLogs"] = string.Format("{0}{1}\n", Application.Current.Properties["PokerLocalLaunchLogs"], log);
        }

        public static void LogError(string log)
        {
            if (!FeatureManager.IsPokerDebugEnabled())
            {
                return;
            }
            if (!Application.Current.Properties.ContainsKey("PokerLocalLaunchErrorLogs"))
            {
                Application.Current.Properties["PokerLocalLaunchErrorLogs"] = "";
            }
            Application.Current.Properties["PokerLocalLaunchErrorLogs"] = string.Format("{0}{1}\n", Application.Current.Properties["PokerLocalLaunchErrorLogs"], log);
            PokerLocalLaunchLogger.log(log);
        }

        public static void logException(Exception ex)
        {
            logException("", ex);
        }

        /// <summary>
        /// Exception tracking is not gated by the debug feature. The empty catch keeps a failure
        /// inside TrackEvent from reaching the caller, but the service lookup happens before the
        /// try, so a failure there is not caught.
        /// </summary>
        public static void logException(string log, Exception exception)
        {
            IPokerEventTrackingService pokerEventTrackingService = Instance.DependencyLocator.Get<IPokerEventTrackingService>();
            try
            {
                System.Collections.Generic.IDictionary<string, object> eventProperties = new System.Collections.Generic.Dictionary<string, object>();
                // LogMessage is only added for a non-empty message, so the one-argument overload
                // sends an empty property set.
                if (!string.IsNullOrEmpty(log))
                {
                    eventProperties["LogMessage"] = log;
                }
                pokerEventTrackingService.TrackEvent("PokerLocalLaunchWebServerErrors", eventProperties, exception);
            }
            catch { }
        }

        public static void resetLogs()
        {
            Application.Current.Properties["PokerLocalLaunchLogs"] = "";
            Application.Current.Properties["PokerLocalLaunchErrorLogs"] = "";
        }

        public static void SetUpInitialDebugLogs(PokerAssetType assetType)
        {
            // The header holds the asset type name and the current UTC time to the second in a
            // JSON-like form; it is built even when debugging is off but only stored when it is
            // on.
            var initialLaunchMessage = "LAUNCHING POKER ASSET: {\"asset_type\": " + "\"" + assetType.ToString() + "\"" + ", \"time_stamp\": \"" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") + "\"" + "}";
            if (FeatureManager.IsPokerDebugEnabled())
            {
                Application.Current.Properties["PokerLocalLaunchLogs"] = initialLaunchMessage + "\n";
                Application.Current.Properties["PokerLocalLaunchErrorLogs"] = "";
            }
        }
    }
}
