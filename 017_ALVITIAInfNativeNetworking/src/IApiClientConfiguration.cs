using System;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// Configuration data for an API client
    /// </summary>
    public interface IApiClientConfiguration
    {
        /// <summary>
        /// Absolute http or https root of the client.
        /// </summary>
        Uri BaseUri { get; }

        /// <summary>
        /// Resolves a relative or absolute uri against the base uri. Absolute uris must use the same scheme and host as
        /// the base Uri, otherwise an exception is thrown.
        /// </summary>
        Uri ResolveUri(string absoluteOrRelativeUri);

        /// <summary>
        /// Synchronizes set of requests amongst different API clients, when necessary
        /// </summary>
        RequestSynchronizer Synchronizer { get; }
    }
}
