using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Tests
{
    /// <summary>
    /// A plain NetworkEngine over 017's abstract ApiClient, with no cookie manager, for tests that
    /// talk to a server on 127.0.0.1 (the app's engines are platform or gaming subclasses).
    /// </summary>
    public class TestNetworkEngine : NetworkEngine
    {
        public TestNetworkEngine(NetworkEngineConfiguration configuration) : base(configuration) { }

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new TestApiClient(configuration, false);

        private class TestApiClient : ApiClient
        {
            public TestApiClient(IApiClientConfiguration configuration, bool exclusive) : base(configuration, exclusive) { }

            protected override ApiClient CreateExclusiveClient() => new TestApiClient(_configuration, true);

            protected override IApiCookieManager CreateCookieManager() => null;
        }
    }
}
