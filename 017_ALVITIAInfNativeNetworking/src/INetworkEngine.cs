using System;

namespace ALVITIA.Inf.Native.Networking
{
    /// <summary>
    /// Standard contract for a network module engine. This module class must be used in the application DI container as they don't need configuration changes.
    /// Use the INetworkEngineConfigBuilder class in the main application project to perform detailed configuration of the network module.
    /// </summary>
    public interface INetworkEngine
    {
        /// <summary>
        /// Occurs when the configuration changes from a default probe phase.
        /// For global changes: Constrains to reload resources in each api client, so the new configuration has an effect in the next api call.
        /// For specific changes: Always registers a configuration change from a default probe phase
        /// </summary>
        event EventHandler ConfigurationChanged;

        /// <summary>
        /// Occurs when the http client response received a new cookie
        /// Event was added for keeping information from the load balancer
        /// </summary>
        event EventHandler<CookieReceivedEventArgs> CookiesReceived;

        /// <summary>
        /// Direct access to the preconfigured v1 api client
        /// </summary>
        IApiClient Api { get; }

        /// <summary>
        /// Direct access to the preconfigured v1 legacy api client
        /// </summary>
        IApiClient Legacy { get; }

        /// <summary>
        /// Direct access to the preconfigured v1 secure api client
        /// </summary>
        IApiClient Secure { get; }

        /// <summary>
        /// Direct access to the other api client
        /// </summary>
        IHttpClient Other { get; }

        /// <summary>
        /// Occurs when a response is of type Unauthorized
        /// </summary>
        event EventHandler<UnauthorizedResponseEventArgs> Unauthorized;
    }
}
