using System;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Networking.Droid;
using ALVITIA.Inf.Native.ServiceLocator;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public sealed class DroidNetworkEngineTests : IDisposable
    {
        private readonly BackendServer _server = new BackendServer().Start();

        public void Dispose() => _server.Dispose();

        [Fact]
        public async Task SignInStoresTheSessionCookieInTheWebViewStoreAndSendsItBack()
        {
            var root = _server.BaseUri.ToString();
            var engine = new DroidNetworkEngine(new NetworkEngineConfiguration(root, root, root));
            AuthenticationConfigApp.InitializeInstance(new DependencyLocator(), false, (name, props, _) => { }, false, false, false,
                _ => { }, _ => Task.CompletedTask, (_, _, _) => { }, () => { }, () => "", () => false, () => { },
                () => Task.CompletedTask, () => Task.FromResult(false));
            var login = new LoginApiClient(engine, null);

            var result = await login.Login(new LoginRequest { Username = "demo", Password = "Passw0rd1" });
            var jws = engine.Api.Cookies["jws"];
            await login.RefreshJWS();

            Assert.NotNull(result.Response);
            Assert.NotEqual("", jws);
            Assert.NotEqual(jws, engine.Api.Cookies["jws"]);
            Assert.Equal("", engine.Api.Cookies["session"]);
        }
    }
}
