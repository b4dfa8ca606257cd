/*
 * Immutable set of three endpoint URIs, each checked on construction to be absolute and http or
 * https. SiteExperience is null here, and subclasses may override it to route API paths under a
 * site segment.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    public class NetworkEngineConfiguration
    {
        public NetworkEngineConfiguration(
            string apiUri,
            string secureUri,
            string legacyUri)
        {
            ApiUri = AssertAbsoluteHttpUri(apiUri);
            SecureUri = AssertAbsoluteHttpUri(secureUri);
            LegacyUri = AssertAbsoluteHttpUri(legacyUri);
        }

        protected static Uri AssertAbsoluteHttpUri(string uriString)
        {
            var uri = new Uri(uriString, UriKind.Absolute);
            if (!string.Equals(uri.Scheme, "http", StringComparison.OrdinalIgnoreCase) &&
                !string.Equals(uri.Scheme, "https", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("uri must use either http or https", nameof(uri));
            }

            return uri;
        }

        public Uri ApiUri { get; }

        public Uri SecureUri { get; }

        public Uri LegacyUri { get; }

        public virtual string? SiteExperience => null;
    }
}
