<<<<<<< HEAD
using System;
using Xamarin.Essentials;
=======
using ALVITIA.Inf.Native.Interfaces;
>>>>>>> droid

namespace ALVITIA.Native.Utilities
{
    /// <summary>
<<<<<<< HEAD
    /// The app's version and build, read from the platform once and kept, since request headers
    /// and analytics read them on every call.
    /// </summary>
    public static class CachedAppInfo
    {
        private static readonly Lazy<string> _versionString = new Lazy<string>(() => Read(() => AppInfo.VersionString));
        private static readonly Lazy<string> _buildString = new Lazy<string>(() => Read(() => AppInfo.BuildString));

        public static string VersionString => _versionString.Value;

        public static string BuildString => _buildString.Value;

        /// <summary>
        /// Where Xamarin.Essentials has no implementation for the platform, the entry assembly's
        /// version stands in.
        /// </summary>
        private static string Read(Func<string> read)
        {
            try
            {
                return read();
            }
            catch (NotImplementedInReferenceAssemblyException)
            {
                return System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? string.Empty;
            }
        }
=======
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
>>>>>>> droid
    }
}
