/*
 * Collects device and app details into dictionaries and sends them as tracked events through the
 * injected tracker, App Center Crashes or Firebase Analytics. GetTrackingParameters builds the
 * common base set, and most public methods start from it and add their own keys. Session start and
 * resume events add details of the previous session kept in app storage. When that stored session
 * has no end time, they fall back to App Center's last-session crash report. Unhandled-exception
 * details are written to app storage rather than tracked here, while crash reports are cut to 255
 * attributes and sent under two event names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Firebase.Analytics;
using Microsoft.AppCenter.Crashes;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Misc;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Extensions;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Essentials;
using Xamarin.Forms;
using DeviceNetworkType = Android.Telephony.NetworkType;
using ALVITIA.Native.Utilities;
using Firebase;
#pragma warning disable CS0618 // Type or member is obsolete

namespace ALVITIA.Gaming.Droid
{
    public class AndroidAnalyticsClient : IAnalyticsClient
    {
        private IGamingNavigationContext _navigationContext;
        private IXamarinTracker _xamarinTracker;
        private IAppStorage _appStorage;
        private IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Created once in the constructor and used only by LogEvent and UpdatePersonalizedAds.
        /// </summary>
        private FirebaseAnalytics _firebaseAnalytics;

        /// <summary>
        /// Upper bound on the number of entries a crash report may keep after SendCrashReport trims
        /// it.
        /// </summary>
        private const int MAX_EVENT_ATTRIBUTE_COUNT = 255;
        /// <summary>
        /// Upper bound on the length of each value passed through FormatCrashAttribute.
        /// </summary>
        private const int MAX_ATTRIBUTE_CHAR_COUNT = 1000;

        private static readonly ALVITIA.Inf.Native.Logger.ILogger Log = LogManager.GetLogger(nameof(AndroidAnalyticsClient));

        public AndroidAnalyticsClient(IGamingNavigationContext navigationContext,
            IXamarinTracker xamarinTracker,
            IAppStorage appStorage,
            IAuthenticationModule authenticationModule)
        {
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _appStorage = appStorage;
            _authenticationModule = authenticationModule;
            _firebaseAnalytics = FirebaseAnalytics.GetInstance(Android.App.Application.Context);
#pragma warning restore CS0618 // Type or member is obsolete
        }

        public void LogWebViewConsoleLog(string message, string level)
        {
            // Each call gets a new base dictionary, so the two extra keys never leak into other
            // events.
            var trackingParameters = GetTrackingParameters();
            trackingParameters["message"] = message;
            trackingParameters["messageLevel"] = level;

            _xamarinTracker.TrackEvent("NativeWebViewConsoleError", trackingParameters, false);
        }

        /// <summary>
        /// Callers cannot await an async void method, so every exception, including one raised
        /// after the await, is caught and tracked here and never reaches the caller.
        /// </summary>
        public async void LogSessionOnStart()
        {
            try
            {
                // NewSession is sent before the awaited lookup, so it still goes out if building
                // the SessionStarted parameters throws.
                _xamarinTracker.TrackEvent("NewSession", GetTrackingParameters());
                var sessionStartedParams = await GetSessionStartedTrackingParameters();
                _xamarinTracker.TrackEvent("SessionStarted", sessionStartedParams);
            }
            catch (Exception e)
            {
                e.Track(_xamarinTracker);
            }
        }

        public async void LogSessionOnResume()
        {
            try
            {
                var sessionStartedParams = await GetSessionStartedTrackingParameters();
                _xamarinTracker.TrackEvent("SessionStarted", sessionStartedParams);
                // Each of these two events gets its own new base dictionary.
                _xamarinTracker.TrackEvent("GeoLocationSessionStarted", GetTrackingParameters());
                _xamarinTracker.TrackEvent("SiteExperienceSessionStarted", GetTrackingParameters());
            }
            catch (Exception e)
            {
                e.Track(_xamarinTracker);
            }
        }

        public void LogUnhandledException(Exception exception)
        {
            // Starts from the tracker's crash-reporting info, so the tracker must also implement
            // IGamingXamarinTracker for this cast to yield an object.
            Dictionary<string, object> trackingParameters = (_xamarinTracker as IGamingXamarinTracker).CrashReportingTrackingInfo;
            try
            {
                // Only the inner exception's stack trace is recorded; the outer exception's own
                // trace is not.
                if (!string.IsNullOrEmpty(exception.InnerException?.StackTrace))
                {
                    var innerExceptionStackTrace = exception.InnerException?.StackTrace;
                    // Keeps only the first 50 characters, so a 120-character trace becomes
                    // characters 0 to 49.
                    if (innerExceptionStackTrace.Length > 50)
                    {
                        innerExceptionStackTrace = innerExceptionStackTrace.Substring(0, 50);
                    }

                    trackingParameters["StackTrace"] = innerExceptionStackTrace;
                }

                // Also read from the inner exception, so "Unknown" is stored when there is no
                // inner exception or its message is null.
                trackingParameters["ErrorMessage"] = exception.InnerException?.Message ?? "Unknown";

                // Identity fields are added only when an email is present; key and name may still
                // be null.
                string userEmail = _authenticationModule?.Identity?.Email;
                if (!string.IsNullOrEmpty(userEmail))
                {
                    trackingParameters["UserEmail"] = userEmail;
                    trackingParameters["UserKey"] = _authenticationModule?.Identity?.UserKey;
                    trackingParameters["UserName"] = _authenticationModule?.Identity?.Username;
                }

                string page = _navigationContext.GetCurrentPageType();

                // A crash on this page also records the failure time and a failure flag in app
                // storage.
                if (page == "EnterBiometricsPage")
                {
                    _appStorage.SetSetting(ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey.TimeOfBiometricsFailure, DateTime.UtcNow);
                    _appStorage.SetSetting(ALVITIA.Ident.Native.Authentication.Misc.AppStorageSettingKey.BiometricsFailure, true);
                }

                trackingParameters["Page"] = page;
            }
            catch (Exception ex)
            {
                ex.Track(_xamarinTracker);
            }

            // The details are saved in app storage rather than sent, even when the step above
            // threw.
            _appStorage.SetSetting(ALVITIA.Native.Misc.AppStorageSettingKey.ShouldLogUnhandledException, trackingParameters);
        }

        /// <summary>
        /// Sends a handled exception to App Center with page, user and platform properties.
        /// </summary>
        public void LogEmptyCatchException(Exception exception)
        {
            Dictionary<string, string> trackingParameters = new Dictionary<string, string>();
            try
            {
                string pageTraverse = _navigationContext.GetCurrentPageType();

                string userEmail = _authenticationModule?.Identity?.Email;
                if (!string.IsNullOrEmpty(userEmail))
                {
                    trackingParameters["UserEmail"] = userEmail;
                    trackingParameters["UserKey"] = _authenticationModule?.Identity?.UserKey;
                    trackingParameters["UserName"] = _authenticationModule?.Identity?.Username;
                }

                trackingParameters["Page"] = pageTraverse;
                trackingParameters["ErrorType"] = "EmptyCatchException";
                // Uses the runtime platform value, unlike the fixed "Android" string in
                // GetTrackingParameters.
                trackingParameters["Platform"] = Device.RuntimePlatform;

                Crashes.TrackError(exception, trackingParameters);
            }
            catch (Exception ex)
            {
                // If building the properties fails, the original exception is still reported,
                // without properties.
                ex.Track();
                Crashes.TrackError(exception);
            }
        }

        /// <summary>
        /// Returns a new dictionary on each call, so callers may add or overwrite keys without
        /// affecting one another.
        /// </summary>
        private Dictionary<string, object> GetTrackingParameters()
        {
            var trackingParameters = new Dictionary<string, object>();
            // Manufacturer and model are joined with no separator.
            trackingParameters["DeviceModel"] = DeviceInfo.Manufacturer + DeviceInfo.Model;
            trackingParameters["OSVersion"] = DeviceInfo.VersionString ?? "";
            trackingParameters["Platform"] = "Android";
            trackingParameters["AppVersion"] = CachedAppInfo.VersionString;
            trackingParameters["BuildNumber"] = CachedAppInfo.BuildString;
            trackingParameters["ScreenWidth"] = AppHelper.ScreenSize.Width;
            return trackingParameters;
        }

        /// <summary>
        /// Returns the base parameters plus details of the previous session when one is stored.
        /// </summary>
        private async Task<Dictionary<string, object>> GetSessionStartedTrackingParameters()
        {
            var trackingParameters = GetTrackingParameters();

            if (!_appStorage.ContainsSetting(ALVITIA.Native.Misc.AppStorageSettingKey.SessionModel))
            {
                // With no stored session, such as on first launch, only the base keys are sent.
                return trackingParameters;
            }

            var sessionModel = _appStorage.GetSetting<SessionModel>(ALVITIA.Native.Misc.AppStorageSettingKey.SessionModel);

            trackingParameters["lastSessionStartDateTime"] = sessionModel.StartTime;
            trackingParameters["lastSessionIsColdBoot"] = sessionModel.IsColdBoot;

            // An end time means the previous session closed normally; without one, App Center is
            // asked whether it crashed.
            if (sessionModel.EndTime.HasValue)
            {
                trackingParameters["lastSessionEndDateTime"] = sessionModel.EndTime;
            }
            else
            {
                var hasCrashed = await Crashes.HasCrashedInLastSessionAsync();
                if (hasCrashed)
                {
                    var lastCrash = await Crashes.GetLastSessionCrashReportAsync();
                    // The crash time goes under "lastSessionEndDate", a different key from
                    // "lastSessionEndDateTime", as a local-time string.
                    trackingParameters["lastSessionEndDate"] = lastCrash.AppErrorTime.LocalDateTime.ToString();
                }
                else
                {
                    // An empty string marks a session with neither a stored end time nor a
                    // recorded crash.
                    trackingParameters["lastSessionEndDate"] = "";
                }
            }

            return trackingParameters;
        }

        /// <summary>
        /// Changes the caller's reportInformation in place, and base keys overwrite entries with
        /// the same name.
        /// </summary>
        public void SendCrashReport(Dictionary<string, object> reportInformation, ErrorReport report)
        {
            try
            {
                //Add tracking parameters to the crash report information for better user tracking
                foreach (var (key, value) in GetTrackingParameters())
                {
                    reportInformation[key] = value;
                }

                //ThreadName needs extra formatting
                reportInformation["ThreadName"] = FormatCrashAttribute(report.AndroidDetails.ThreadName);

                // Drops entries beyond 255, then shrinks the dictionary's capacity to 255 entries.
                if (reportInformation.Count > MAX_EVENT_ATTRIBUTE_COUNT)
                {
                    // Keys are copied to a list first because removing from a dictionary while
                    // enumerating it throws.
                    var keys = new List<string>(reportInformation.Keys);
                    // With 260 entries, GetRange(255, 5) removes the last five keys in enumeration
                    // order.
                    foreach (var key in keys.GetRange(MAX_EVENT_ATTRIBUTE_COUNT, keys.Count - MAX_EVENT_ATTRIBUTE_COUNT))
                    {
                        reportInformation.Remove(key);
                    }
                }
                // Count is at most 255 by this point, which TrimExcess requires of the capacity it
                // is given.
                reportInformation.TrimExcess(MAX_EVENT_ATTRIBUTE_COUNT);
            }
            catch (Exception ex)
            {
                // The failure is reported two ways, and the events below still send whatever
                // reportInformation holds.
                LogEmptyCatchException(ex);

                _xamarinTracker.TrackEvent("FailedToSendCrashToNewRelic", new Dictionary<string, object>
                {
                    {"Exception", FormatCrashAttribute(ex)},
                    {"Message", FormatCrashAttribute(ex.Message)},
                    {"Source", FormatCrashAttribute(ex.Source)},
                    {"StackTrace", FormatCrashAttribute(ex.StackTrace)},
                    {"TargetSite", FormatCrashAttribute(ex.TargetSite)}
                }, false);
            }

            // Both events are sent whether or not the enrichment above succeeded.
            _xamarinTracker.TrackEvent("UnhandledException", reportInformation, false);
            _xamarinTracker.TrackEvent("Crash", reportInformation, false);
        }

        /// <summary>
        /// Format crash report parameters so that they are less than the max allowed length and so that
        /// they don't contain illegal characters.
        /// </summary>
        private string FormatCrashAttribute(object attribute)
        {
            var String = attribute.ToString();

            // Colons are removed before the length cut, so a 1,200-character value with 10 colons
            // becomes 1,190 characters and is then cut to 1,000.
            String = String.Replace(":", string.Empty);

            if (String.Length > MAX_ATTRIBUTE_CHAR_COUNT)
                String = String.Substring(0, MAX_ATTRIBUTE_CHAR_COUNT);

            return String;
        }

        /// <summary>
        /// Combines the base parameters, the trace name and time, caller properties and network
        /// details into one CustomTrace event.
        /// </summary>
        public void LogCustomTrace(string traceName, double milliseconds, Dictionary<string, object> properties = null)
        {
            Dictionary<string, object> trackingParameters = GetTrackingParameters();
            trackingParameters["trace"] = traceName;
            trackingParameters["traceTimeInMilliseconds"] = milliseconds;

            if (properties != null)
            {
                foreach (var keyValuePair in properties)
                {
                    // Add throws ArgumentException if a caller key already exists, such as "trace"
                    // or "Platform".
                    trackingParameters.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            var networkMonitor = App.DependencyLocator.Get<INetworkStatusMonitor>();
            // Null when the network lookup threw, in which case no network keys are added.
            var networkParams = networkMonitor.GetNetworkDetails();

            if (networkParams != null)
            {
                foreach (var keyValuePair in networkParams)
                {
                    // Network keys are added with Add as well, so a key already present throws
                    // here too.
                    trackingParameters.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            Log.Info($"Trace time for {traceName} - {milliseconds}ms");
            _xamarinTracker.TrackEvent("CustomTrace", trackingParameters, false);
        }

        /// <summary>
        /// Copies each parameter into a Firebase bundle as strings, using ToString on both key and
        /// value.
        /// </summary>
        public void LogEvent(string eventName, IDictionary<object, object> trackingParameters)
        {
            var bundle = new Android.OS.Bundle();
            foreach (var param in trackingParameters)
            {
                bundle.PutString(param.Key.ToString(), param.Value.ToString());
            }

            _firebaseAnalytics.LogEvent(eventName, bundle);
        }

        public void UpdatePersonalizedAds(bool personalizedAdsStatus)
        {
            // The property value is "true" or "false", and the same flag switches all Firebase
            // analytics collection on or off.
            _firebaseAnalytics.SetUserProperty("AnalyticsUserPropertyAllowAdPersonalizationSignals", personalizedAdsStatus.ToString().ToLower());
            _firebaseAnalytics.SetAnalyticsCollectionEnabled(personalizedAdsStatus);
        }
    }
}
