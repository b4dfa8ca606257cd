/*
 * Holds three API clients (Api, Legacy and Secure) built from one configuration, plus a plain JSON
 * client, and rebuilds the three whenever Configure runs. All API clients share one
 * RequestSynchronizer instance, so locks taken through any of them are ordered together. Their
 * cookie and unauthorized events are re-raised by the engine, with the engine as sender.
 * Subclasses choose the concrete client type.
 */
using System;

namespace ALVITIA.Inf.Native.Networking
{
    public abstract class NetworkEngine : INetworkEngine
    {
        protected NetworkEngine(NetworkEngineConfiguration initialConfiguration)
        {
            // Configure is virtual and runs from the base constructor, so an override executes
            // before the subclass constructor body; ConfigurationChanged can have no subscribers
            // yet at this point.
            Configure(initialConfiguration);
            Other = new JsonClient();
        }

        public event EventHandler? ConfigurationChanged;

        public event EventHandler<CookieReceivedEventArgs>? CookiesReceived;

        public event EventHandler<UnauthorizedResponseEventArgs>? Unauthorized;

        public virtual void Configure(NetworkEngineConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration), "configuration cannot be null");

            // Each call builds fresh clients, but the same synchronizer is reused, so locks held
            // by earlier clients still coordinate with the new ones.
            Api = CreateApiClient(configuration, configuration.ApiUri);
            Legacy = CreateApiClient(configuration, configuration.LegacyUri);
            Secure = CreateApiClient(configuration, configuration.SecureUri);
            ConfigurationChanged?.Invoke(this, EventArgs.Empty);
        }

        protected ApiClient CreateApiClient(NetworkEngineConfiguration configuration, Uri uri)
        {
            var client = CreateApiClient(new ApiClientConfiguration(configuration, _requestSynchronizer, uri));
            // The lambdas read the engine's event when raised, so subscribers added after
            // Configure still receive forwarded events.
            client.CookiesReceived += (s, e) => CookiesReceived?.Invoke(this, e);
            client.Unauthorized += (s, e) => Unauthorized?.Invoke(this, e);
            return client;
        }

        protected abstract ApiClient CreateApiClient(IApiClientConfiguration configuration);

        public IApiClient Api { get; private set; }
        public IApiClient Secure { get; private set; }
        public IApiClient Legacy { get; private set; }

        public IHttpClient Other { get; private set; }
        private readonly RequestSynchronizer _requestSynchronizer = new RequestSynchronizer();
    }
}
