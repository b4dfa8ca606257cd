namespace ALVITIA.Inf.Native.Logger
{
    /// <summary>
    /// Log levels from most to least verbose; the platform log managers map each one to their own
    /// level.
    /// </summary>
    public enum LogLevel
    {
        Verbose,
        Debug,
        Info,
        Notice,
        Warning,
        Error,
        Severe,
        Alert,
        Emergency
    }
}
