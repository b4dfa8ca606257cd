using System;

namespace ALVITIA.Inf.Native.Logger
{
    /// <summary>
    /// Tagged logger handed out by LogManager.GetLogger; one method per level, each with an
    /// optional exception and module and feature names.
    /// </summary>
    public interface ILogger
    {
        void Log(LogLevel logLevel, string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Trace(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Debug(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Info(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Notice(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Warning(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Error(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Severe(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Alert(string message, Exception ex = null, string moduleName = null, string featureName = null);
        void Fatal(string message, Exception ex = null, string moduleName = null, string featureName = null);
    }
}
