// Stand-in for the platform analytics client (the Android app's AndroidAnalyticsClient, which
// reports to Firebase and App Center) on a platform without those services, such as the host
// here: each call is written to the debug output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ALVITIA.Native.Interfaces;
using Microsoft.AppCenter.Crashes;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalAnalyticsClient : IAnalyticsClient
    {
        public void LogSessionOnStart() => Write("SessionStarted");

        public void LogSessionOnResume() => Write("SessionResumed");

        public void LogWebViewConsoleLog(string message, string level) => Write($"WebViewConsole {level}: {message}");

        public void LogUnhandledException(Exception exception) => Write($"UnhandledException: {exception}");

        public void LogEmptyCatchException(Exception exception) => Write($"EmptyCatchException: {exception.Message}");

        public void SendCrashReport(Dictionary<string, object> reportInformation, ErrorReport report) => Write("CrashReport");

        public void LogCustomTrace(string traceName, double milliseconds, Dictionary<string, object> properties = null) => Write($"Trace {traceName}: {milliseconds:0} ms");

        public void LogEvent(string eventName, IDictionary<object, object> trackingParameters)
            => Write($"{eventName} {string.Join(", ", (trackingParameters ?? new Dictionary<object, object>()).Select(p => p.Key + "=" + p.Value))}");

        public void UpdatePersonalizedAds(bool personalizedAdsStatus) => Write($"PersonalizedAds {personalizedAdsStatus}");

        private static void Write(string line) => Debug.WriteLine("[Analytics] " + line);
    }
}
