using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using ALVITIA.Backend;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Tests.Identity
{
    /// <summary>
    /// The identity clients joined as the app joins them, on an engine whose hosts point at the
    /// backend replacement; cookies are kept in one jar, as the device's cookie store does.
    /// </summary>
    public sealed class IdentityFixture : IDisposable
    {
        private sealed class CookieJarEngine : NetworkEngine
        {
            public readonly CookieContainer Jar = new CookieContainer();
            public CookieJarEngine(NetworkEngineConfiguration configuration) : base(configuration) { }
            protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new Client(configuration, false, Jar);
        }

        private sealed class Client : ApiClient, IApiCookieManager
        {
            [ThreadStatic] private static CookieContainer _pendingJar;
            private readonly CookieContainer _jar;
            // The base constructor creates the HttpClient, so the jar is handed over before it runs.
            public Client(IApiClientConfiguration configuration, bool exclusive, CookieContainer jar) : base(configuration, Stash(exclusive, jar)) { _jar = jar; }
            private static bool Stash(bool exclusive, CookieContainer jar) { _pendingJar = jar; return exclusive; }
            protected override HttpClient CreateHttpClient() => new HttpClient(new HttpClientHandler { CookieContainer = _pendingJar });
            protected override ApiClient CreateExclusiveClient() => new Client(_configuration, true, _jar);
            protected override IApiCookieManager CreateCookieManager() => this;
            public string this[string name] => _jar.GetCookies(_configuration.ResolveUri("/"))[name]?.Value;
        }

        public BackendServer Server { get; } = new BackendServer().Start();
        public INetworkEngine Engine { get; }
        public LoginApiClient LoginApiClient { get; }
        public AuthenticationModule Authentication { get; }

        public IdentityFixture()
        {
            var root = Server.BaseUri.ToString();
            Engine = new CookieJarEngine(new NetworkEngineConfiguration(root, root, root));
            AuthenticationConfigApp.InitializeInstance(new DependencyLocator(), false, (name, props, _) => { }, false, false, false,
                _ => { }, _ => System.Threading.Tasks.Task.CompletedTask, (_, _, _) => { }, () => { }, () => "", () => false, () => { },
                () => System.Threading.Tasks.Task.CompletedTask, () => System.Threading.Tasks.Task.FromResult(false));
            LoginApiClient = new LoginApiClient(Engine, null);
            Authentication = new AuthenticationModule(Engine, LoginApiClient);
        }

        public void Dispose() => Server.Dispose();
    }
}
