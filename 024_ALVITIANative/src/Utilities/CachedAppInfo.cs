using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// The app's version and build as the platform's IAppInformation gives them, read once and
    /// kept, for the headers and tracking parameters that send them with every call.
    /// </summary>
    public static class CachedAppInfo
    {
        private static string _versionString;
        private static string _buildString;

        private static IAppInformation AppInformation => NativeApp.Instance?.DependencyLocator.Get<IAppInformation>();

        public static string VersionString => _versionString ??= AppInformation?.AppVersion;

        public static string BuildString => _buildString ??= AppInformation?.Build.ToString();
    }
}
