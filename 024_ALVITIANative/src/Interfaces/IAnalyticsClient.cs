/*
 * Analytics and crash-reporting surface: session start and resume logs, web view console logs,
 * exception logging, crash reports carrying an App Center ErrorReport, timed custom traces, events
 * and the personalized ads setting.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace ALVITIA.Native.Interfaces
{
	public interface IAnalyticsClient
	{
        void LogSessionOnStart();
        void LogSessionOnResume();
        void LogWebViewConsoleLog(string message, string level);

        void LogUnhandledException(Exception exception);
        void LogEmptyCatchException(Exception exception);

        void SendCrashReport(Dictionary<string, object> reportInformation, ErrorReport report);

        /// <summary>
        /// Takes the trace duration in milliseconds; properties may be omitted.
        /// </summary>
        void LogCustomTrace(string traceName, double milliseconds, Dictionary<string, object> properties = null);
        void LogEvent(string eventName, IDictionary<object, object> trackingParameters);
        void UpdatePersonalizedAds(bool personalizedAdsStatus);
    }
}
