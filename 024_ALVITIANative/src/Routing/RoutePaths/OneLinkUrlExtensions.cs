using System;

namespace ALVITIA.Native.Routing.RoutePaths
{
    /// <summary>
    /// Tells a OneLink address (a link on a onelink.me host, which routes to an installed app or
    /// its store page) from other addresses.
    /// </summary>
    public static class OneLinkUrlExtensions
    {
        private const string OneLinkHost = "onelink.me";

        public static bool IsOneLinkUrl(this string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                return false;

            var host = uri.Host;
            return host.Equals(OneLinkHost, StringComparison.OrdinalIgnoreCase)
                || host.EndsWith("." + OneLinkHost, StringComparison.OrdinalIgnoreCase);
        }
    }
}
