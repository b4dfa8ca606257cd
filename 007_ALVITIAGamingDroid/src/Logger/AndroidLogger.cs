using System;
using ALVITIA.Inf.Native.Logger;
using Android.Util;
using Com.Mirilor.Libraries.Logging;
using ILogger = ALVITIA.Inf.Native.Logger.ILogger;

namespace ALVITIA.Gaming.Droid.Logger
{
    public class AndroidLogger : ILogger
    {
        /// <summary>
        /// Set once per instance. AndroidLogManager.GetLogger passes the caller's tag, for example
        /// nameof(AndroidLogManager).
        /// </summary>
        private readonly string _tag;

        public AndroidLogger(string tag)
        {
            this._tag = tag;
        }

        /// <summary>
        /// GetDkLogLevel throws ArgumentOutOfRangeException for any value outside its nine cases,
        /// so an unmapped level makes this call throw instead of logging.
        /// </summary>
        public void Log(LogLevel logLevel, string message, Exception ex = null, string moduleName = null, string featureName = null)
        {
            DkLog.Log(LogLevelExtension.GetDkLogLevel(logLevel), _tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Trace(string message, Exception ex = null,
            string moduleName = null, string featureName = null)
        {
            // Trace writes through V, the same verbose level that LogLevel.Verbose maps to in
            // GetDkLogLevel.
            DkLog.V(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Debug(string message, Exception ex = null, string moduleName = null, string featureName = null)
        {
            DkLog.D(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Info(string message, Exception ex = null, string moduleName = null,
            string featureName = null)
        {
            DkLog.I(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Notice(string message, Exception ex = null, string moduleName = null,
            string featureName = null)
        {
            DkLog.I(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Warning(string message, Exception ex = null,
            string moduleName = null, string featureName = null)
        {
            DkLog.W(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Error(string message, Exception ex = null,
            string moduleName = null, string featureName = null)
        {
            DkLog.E(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Severe(string message, Exception ex = null,
            string moduleName = null, string featureName = null)
        {
            DkLog.E(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Alert(string message, Exception ex = null, string moduleName = null, string featureName = null)
        {
            DkLog.E(_tag, LogManager.JoinMessageWithException(message, ex));
        }

        public void Fatal(string message, Exception ex = null,
            string moduleName = null, string featureName = null)
        {
            DkLog.E(_tag, LogManager.JoinMessageWithException(message, ex));
        }
    }
}
