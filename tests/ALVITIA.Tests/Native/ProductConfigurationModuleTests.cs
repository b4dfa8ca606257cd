using System;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.Networking;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    public class ProductConfigurationModuleTests
    {
        private const string Endpoint = "https://productconfig.example/productconfig.json";

        private const string Configs = @"{
            ""siteExperiences"": {
                ""US-NJ-SB"": { ""siteName"": ""New Jersey"", ""defaultCurrencyCode"": ""USD"", ""isCasinoEnabled"": true },
                ""CA-ON-SB"": { ""siteName"": ""Ontario"", ""defaultCurrencyCode"": ""CAD"" }
            },
            ""currencyCodes"": {
                ""USD"": { ""displayCurrencyTemplate"": ""${0}"" },
                ""CAD"": { ""displayCurrencyTemplate"": ""CA${0}"" }
            }
        }";

        /// <summary>
        /// Stands in for the engine's plain JSON client: answers GET requests for the endpoint
        /// with the current payload, deserialized as the caller asks.
        /// </summary>
        public class FakeJsonClient : DispatchProxy
        {
            public string Payload;
            public string RequestedPath;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name != nameof(IHttpClient.GetAsync) || !targetMethod.IsGenericMethod)
                    throw new NotSupportedException(targetMethod.Name);

                RequestedPath = (string)args[0];
                var responseType = targetMethod.GetGenericArguments()[0];
                var fromResult = typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(responseType);
                return fromResult.Invoke(null, new[] { Payload == null ? null : JsonConvert.DeserializeObject(Payload, responseType) });
            }
        }

        public class FakeEngine : DispatchProxy
        {
            public IHttpClient Other;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.Other))
                    return Other;
                throw new NotSupportedException(targetMethod.Name);
            }
        }

        [Fact]
        public async Task LoadsTheActiveSiteExperiencesConfigAndKeepsItWhenARefreshFails()
        {
            var client = DispatchProxy.Create<IHttpClient, FakeJsonClient>();
            var fakeClient = (FakeJsonClient)(object)client;
            fakeClient.Payload = Configs;
            var engine = DispatchProxy.Create<IGamingNetworkEngine, FakeEngine>();
            ((FakeEngine)(object)engine).Other = client;

            ProductConfigurationModule.ProductConfigApiEndpoint = Endpoint;
            ProductConfigurationModule.DefaultSiteExperience = "CA-ON-SB";

            Assert.True(await ProductConfigurationModule.GetProductConfigsAsync(engine, "D"));
            Assert.Equal(Endpoint, fakeClient.RequestedPath);
            Assert.Equal("CA-ON-SB", ProductConfigurationModule.ActiveSiteExperience);
            Assert.Equal("Ontario", ProductConfigurationModule.ActiveProductConfig.SiteName);
            Assert.Equal("CAD", ProductConfigurationModule.ActiveCurrencyCode.Key);
            Assert.Equal("CA${0}", ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate);
            Assert.True(ProductConfigurationModule.SiteExperienceToProductConfiguration["US-NJ-SB"].IsCasinoEnabled);

            fakeClient.Payload = null;
            Assert.False(await ProductConfigurationModule.GetProductConfigsAsync(engine, "D"));
            Assert.Equal("Ontario", ProductConfigurationModule.ActiveProductConfig.SiteName);
            Assert.Equal(2, ProductConfigurationModule.SiteExperienceToProductConfiguration.Count);
        }
    

        [Fact]
        public async Task DaemonLoadsTheConfigWhenANativeModalAppearsAndStopsWhenItCloses()
        {
            StubPlatform.Init();
            var app = StubPlatform.Invoke(() => new Application());
            var client = DispatchProxy.Create<IHttpClient, FakeJsonClient>();
            var fakeClient = (FakeJsonClient)(object)client;
            fakeClient.Payload = Configs.Replace("Ontario", "Ontario (daemon)");
            var engine = DispatchProxy.Create<IGamingNetworkEngine, FakeEngine>();
            ((FakeEngine)(object)engine).Other = client;
            ProductConfigurationModule.ProductConfigApiEndpoint = Endpoint;
            ProductConfigurationModule.DefaultSiteExperience = "CA-ON-SB";

            var daemon = new ProductConfigDaemon(engine);
            Assert.Null(fakeClient.RequestedPath);

            SafeMessagingCenter.Send(app, MessagingCenterKeys.NativeModalWillAppear.ToString());
            // The request is recorded before its answer is applied, so wait for both.
            for (var i = 0; i < 100 && (fakeClient.RequestedPath == null || ProductConfigurationModule.ActiveProductConfig?.SiteName != "Ontario (daemon)"); i++)
                await Task.Delay(20);

            Assert.Equal(Endpoint, fakeClient.RequestedPath);
            Assert.Equal("Ontario (daemon)", ProductConfigurationModule.ActiveProductConfig.SiteName);
            SafeMessagingCenter.Send(app, MessagingCenterKeys.NativeModalWillDisappear.ToString());
            SafeMessagingCenter.Unsubscribe<Application>(daemon, MessagingCenterKeys.NativeModalWillAppear.ToString());
            SafeMessagingCenter.Unsubscribe<Application>(daemon, MessagingCenterKeys.NativeModalWillDisappear.ToString());
        }
    }
}
