using System;

namespace ALVITIA.Native.Networking
{
    /// <summary>
    /// Where a pusher client connects. The brand config gives each environment an app key and a
    /// cluster; a cluster name such as "mt1" means the push service's own host for that cluster,
    /// while a cluster given as an address (ws://, wss://, http:// or https://) is used as it is,
    /// so an environment can point the channels at another server (the local backend here).
    /// </summary>
    public static class PusherHost
    {
        public const int ProtocolVersion = 7;

        public static Uri GetSocketUri(string appKey, string cluster)
        {
            if (string.IsNullOrWhiteSpace(appKey))
            {
                throw new ArgumentException("A pusher app key is required.", nameof(appKey));
            }

            Uri root;
            if (Uri.TryCreate(cluster ?? "", UriKind.Absolute, out var given) && given.Scheme.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                root = new UriBuilder(given) { Scheme = given.Scheme == Uri.UriSchemeHttps ? "wss" : "ws", Port = given.Port }.Uri;
            }
            else if (given != null && (given.Scheme == "ws" || given.Scheme == "wss"))
            {
                root = given;
            }
            else
            {
                var name = string.IsNullOrWhiteSpace(cluster) ? "mt1" : cluster.Trim();
                root = new Uri($"wss://ws-{name}.pusher.com:443/");
            }

            var basePath = root.AbsolutePath.TrimEnd('/');
            return new UriBuilder(root)
            {
                Path = $"{basePath}/app/{Uri.EscapeDataString(appKey)}",
                Query = $"protocol={ProtocolVersion}&client=alvitia-dotnet&version=1.0",
            }.Uri;
        }
    }
}
