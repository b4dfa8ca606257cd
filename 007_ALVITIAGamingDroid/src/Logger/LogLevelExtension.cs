/*
 * Translates the app's LogLevel values into the level types of the two logging back ends.
 * GetXitLogLevel feeds XitLogManager.Init at startup, and GetDkLogLevel feeds AndroidLogger.Log on
 * each call. Both switches map the same nine names one to one and throw for anything else.
 */
using ALVITIA.Inf.Native.Logger;
using Com.Mirilor.Xit.Gaming.Core.Logger;
using Android.Util;
using Com.Mirilor.Libraries.Logging;

namespace ALVITIA.Gaming.Droid.Logger
{
    public static class LogLevelExtension
    {
        /// <summary>
        /// AndroidLogManager.Init calls this before XitLogManager.Init. An unmapped level therefore
        /// stops initialization before any console or file logger is set up.
        /// </summary>
        public static XitLogLevel GetXitLogLevel(this LogLevel logLevel)
        {
            switch (logLevel)
            {
                case LogLevel.Verbose:
                    return XitLogLevel.Verbose;
                case LogLevel.Debug:
                    return XitLogLevel.Debug;
                case LogLevel.Info:
                    return XitLogLevel.Info;
                case LogLevel.Notice:
                    return XitLogLevel.Notice;
                case LogLevel.Warning:
                    return XitLogLevel.Warning;
                case LogLevel.Error:
                    return XitLogLevel.Error;
                case LogLevel.Severe:
                    return XitLogLevel.Severe;
                case LogLevel.Alert:
                    return XitLogLevel.Alert;
                case LogLevel.Emergency:
                    return XitLogLevel.Emergency;
                default:
                    // Reached by any value without a case, including an integer cast to LogLevel
                    // that matches no named member. The exception carries the parameter name and
                    // the offending value.
                    throw new System.ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
            }
        }

        /// <summary>
        /// Runs on every AndroidLogger.Log call. A new LogLevel member needs a case both here and
        /// in GetXitLogLevel, or using it will throw.
        /// </summary>
        public static DkLogLevel GetDkLogLevel(this LogLevel logLevel)
        {
            switch (logLevel)
            {
                case LogLevel.Verbose:
                    return DkLogLevel.Verbose;
                case LogLevel.Debug:
                    return DkLogLevel.Debug;
                case LogLevel.Info:
                    return DkLogLevel.Info;
                case LogLevel.Notice:
                    return DkLogLevel.Notice;
                case LogLevel.Warning:
                    return DkLogLevel.Warning;
                case LogLevel.Error:
                    return DkLogLevel.Error;
                case LogLevel.Severe:
                    return DkLogLevel.Severe;
                case LogLevel.Alert:
                    return DkLogLevel.Alert;
                case LogLevel.Emergency:
                    return DkLogLevel.Emergency;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
            }
        }
    }
}
