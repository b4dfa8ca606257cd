/*
 * Binds one API client to a base URI and a shared request synchronizer, and turns caller paths
 * into URIs under that base. ResolveUri first asks the parent configuration for a site experience
 * and, if one is set, routes the path under a sites segment. It then resolves the path against
 * BaseUri and rejects any result that falls outside it.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    internal class ApiClientConfiguration : IApiClientConfiguration
    {
        public ApiClientConfiguration(NetworkEngineConfiguration parent, RequestSynchronizer synchronizer, Uri uri)
        {
            _parent = parent;
            Synchronizer = synchronizer;
            BaseUri = uri;
        }

        public Uri BaseUri { get; }

        public RequestSynchronizer Synchronizer { get; }

        public Uri ResolveUri(string absoluteOrRelativeUri)
        {
            // The prefix is added before resolution so it lands under BaseUri; e.g. with site
            // experience "x", "orders" becomes "sites/x/orders".
            absoluteOrRelativeUri = PrependSiteExperienceIfNecessary(absoluteOrRelativeUri);
            var uri = new Uri(BaseUri, absoluteOrRelativeUri);
            if (!BaseUri.IsBaseOf(uri))
            {
                throw new ArgumentException("uri must not include a scheme or host", nameof(absoluteOrRelativeUri));
            }

            return uri;
        }

        private string PrependSiteExperienceIfNecessary(string absoluteOrRelativeUri)
        {
            var siteExperience = _parent.SiteExperience;

            // Paths already starting with a sites segment, in any letter case, pass through
            // unchanged so the prefix is never doubled.
            if (siteExperience == null ||
                absoluteOrRelativeUri.StartsWith("/sites/", StringComparison.OrdinalIgnoreCase) ||
                absoluteOrRelativeUri.StartsWith("sites/", StringComparison.OrdinalIgnoreCase))
            {
                return absoluteOrRelativeUri;
            }

            if (absoluteOrRelativeUri.StartsWith("/"))
            {
                return $"/sites/{siteExperience}{absoluteOrRelativeUri}";
            }

            return $"sites/{siteExperience}/{absoluteOrRelativeUri}";
        }

        private readonly NetworkEngineConfiguration _parent;
    }
}
