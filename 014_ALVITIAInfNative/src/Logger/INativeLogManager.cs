namespace ALVITIA.Inf.Native.Logger
{
    /// <summary>
    /// Platform log back end (files, console, native log) that LogManager hands loggers out from.
    /// </summary>
    public interface INativeLogManager
    {
        string LogFolderPath { get; }

        void Init(string name, LogLevel logLevel);

        void LogApplicationInfo();

        ILogger GetLogger(string tag);
    }
}
