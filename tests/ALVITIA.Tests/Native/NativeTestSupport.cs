using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The gaming network engine as the app's platform engines write it, with no native cookie
    /// store: 024's GamingNetworkEngine over 017's ApiClient.
    /// </summary>
    public class TestGamingNetworkEngine : GamingNetworkEngine
    {
        public TestGamingNetworkEngine() : base(new EnterpriseJsonClientFactory())
        {
        }

        /// <summary>An engine whose every service root is the given server.</summary>
        public static TestGamingNetworkEngine At(Uri server)
        {
            var engine = new TestGamingNetworkEngine();
            var root = server.ToString();
            engine.Configure(new NetworkEngineConfiguration(root, root, root));
            return engine;
        }

        protected override ApiClient CreateApiClient(IApiClientConfiguration configuration) => new LocalApiClient(configuration);

        protected override NativeCookie NativeCookieValue => null;

        public override void SetNativeCookiesForUri(string domain)
        {
        }

        protected override void SetNativeCookieForUri(string name, string value, string domain)
        {
        }

        protected override void DeleteNativeCookie(string name, string domain)
        {
        }

        private class LocalApiClient : ApiClient
        {
            public LocalApiClient(IApiClientConfiguration configuration) : base(configuration)
            {
            }

            protected override ApiClient CreateExclusiveClient() => new LocalApiClient(_configuration);

            protected override IApiCookieManager CreateCookieManager() => new EmptyCookieManager();
        }
    }

    /// <summary>
    /// The brand config is read once for the process: every test that needs it asks here, so they
    /// all get the same one, and set the keys they need on it.
    /// </summary>
    public static class TestBrand
    {
        public static BrandConfig Ensure()
        {
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"Urls\":{\"DomainProd\":\"example\"},\"ThirdPartyKeys\":{}}");
            var config = BrandConfigUtility.BrandConfig;
            if (config != null)
            {
                config.ThirdPartyKeys ??= new Dictionary<string, string>();
                config.Urls ??= new Dictionary<string, string>();
                config.Urls.TryAdd("DomainProd", "example");
                config.Urls.TryAdd("DomainPreprod", "example-preprod");
                config.Urls.TryAdd("DomainTest", "example-test");
                config.Urls.TryAdd("LegacySubdomain", "sportsbook.");
            }

            return config;
        }
    }

    public class MemoryAppStorage : IAppStorage
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public T GetSetting<T>(IAppStorageSettingKey key) => (T)_values[key.Key];
        public bool ContainsSetting(IAppStorageSettingKey key) => _values.ContainsKey(key.Key);
        public Task SetSetting<T>(IAppStorageSettingKey key, T value) { _values[key.Key] = value; return Task.CompletedTask; }
        public Task RemoveSetting(IAppStorageSettingKey key) { _values.Remove(key.Key); return Task.CompletedTask; }
    }

    /// <summary>Keeps the events tracked, for tests to read.</summary>
    public class RecordingTracker : IXamarinTracker
    {
        public List<(string Name, IDictionary<string, object> Properties)> Events { get; } = new List<(string, IDictionary<string, object>)>();
        public void Initialize(string appId) { }
        public void TrackEvent(string eventName, IDictionary<string, object> properties = null, bool shouldIncludeGCHProps = false) => Events.Add((eventName, properties));
        public void TrackCustomTapEvent(View sender, IDictionary<string, object> properties) { }
        public void TrackCustomTapEventWithoutView(IDictionary<string, object> properties) { }
        public Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null) { TrackEvent(eventName, properties); return Task.CompletedTask; }
        public void TrackException(Exception e, IDictionary<string, object> properties = null, string member = null) { }
        public void AddTrackingBehaviors() { }
    }

    public static class Eventually
    {
        /// <summary>Waits up to ten seconds for the condition.</summary>
        public static async Task<bool> True(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            // A condition that reads a server's store while the server writes it is read again.
            bool Holds()
            {
                try { return condition(); }
                catch (InvalidOperationException) { return false; }
            }
            while (!Holds())
            {
                if (DateTime.UtcNow > until)
                    return false;
                await Task.Delay(20);
            }

            return true;
        }
    }
}
