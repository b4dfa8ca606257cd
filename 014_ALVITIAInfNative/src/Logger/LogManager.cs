using System;

namespace ALVITIA.Inf.Native.Logger
{
    /// <summary>
    /// Static entry point for logging. Loggers come from the platform log manager once one is set
    /// with Init; before that, and on platforms without one, they write to the console.
    /// </summary>
    public static class LogManager
    {
        private static INativeLogManager _nativeLogManager;

        /// <summary>
        /// Sets and starts the platform log manager. Loggers taken earlier keep writing to the
        /// console.
        /// </summary>
        public static void Init(INativeLogManager nativeLogManager, string name, LogLevel logLevel)
        {
            nativeLogManager.Init(name, logLevel);
            _nativeLogManager = nativeLogManager;
        }

        public static ILogger GetLogger(string tag)
        {
            return _nativeLogManager?.GetLogger(tag) ?? new ConsoleLogger(tag);
        }

        /// <summary>
        /// The message alone without an exception; otherwise the message, a newline and the
        /// exception's full text.
        /// </summary>
        public static string JoinMessageWithException(string message, Exception ex)
        {
            return ex == null ? message : message + Environment.NewLine + ex;
        }

        private class ConsoleLogger : ILogger
        {
            private readonly string _tag;

            public ConsoleLogger(string tag)
            {
                _tag = tag;
            }

            public void Log(LogLevel logLevel, string message, Exception ex = null, string moduleName = null, string featureName = null)
            {
                Console.WriteLine($"[{logLevel}] {_tag}: {JoinMessageWithException(message, ex)}");
            }

            public void Trace(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Verbose, message, ex);
            public void Debug(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Debug, message, ex);
            public void Info(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Info, message, ex);
            public void Notice(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Notice, message, ex);
            public void Warning(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Warning, message, ex);
            public void Error(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Error, message, ex);
            public void Severe(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Severe, message, ex);
            public void Alert(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Alert, message, ex);
            public void Fatal(string message, Exception ex = null, string moduleName = null, string featureName = null) => Log(LogLevel.Emergency, message, ex);
        }
    }
}
