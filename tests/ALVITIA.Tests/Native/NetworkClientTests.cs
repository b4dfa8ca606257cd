using System;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The gaming network engine pointed at the backend replacement by its environment setting, and
    /// the clients built on it.
    /// </summary>
    public class NetworkClientTests : IDisposable
    {
        private class SessionTokenProvider : IEnterpriseJWTProvider
        {
            public string Token;
            public event EventHandler<string> TokenCreated;
            public event EventHandler TokenDeleted;
            public Task<string> GetToken(bool forceRefresh = false) => Task.FromResult(Token);
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly SessionTokenProvider _tokens = new SessionTokenProvider();
        private readonly TestGamingNetworkEngine _engine;

        public NetworkClientTests()
        {
            TestBrand.Ensure();
            var locator = new DependencyLocator();
            locator.RegisterSingle<IEnterpriseJWTProvider>(_tokens);
            NativeApp.InitializeInstance(locator, () => "US-NJ");
            _engine = TestGamingNetworkEngine.At(_backend.BaseUri);
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task EnterpriseClientSendsTheSessionsBearerToken()
        {
            var client = (IHttpClient)_engine.EnterpriseSafeHarborApi;

            _tokens.Token = "token-ada";
            var user = await client.GetAsync<UserInfoResponse>("dashes/v1/users/me/platforms/native/dashes/home?Format=json");
            Assert.Equal(1001, user.UserId);
            Assert.Equal(125.50m, user.AccountBalance);

            _tokens.Token = null;
            var status = await client.GetAsyncWithStatusCode<UserInfoResponse>("dashes/v1/users/me/platforms/native/dashes/home?Format=json", new HttpRequestOptions { ThrowOnError = false });
            Assert.Equal(System.Net.HttpStatusCode.Unauthorized, status.Item2);
        }
    }
}
