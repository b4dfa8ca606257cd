using System;
using Xamarin.Essentials;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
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
    }
}
