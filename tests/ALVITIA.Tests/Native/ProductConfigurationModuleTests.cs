using System;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Tests.Gaming;
using Newtonsoft.Json;
using Xunit;

namespace ALVITIA.Tests.Native
{
    public class ProductConfigurationModuleTests
    {
        /// <summary>
        /// A JSON client answering GET with the payload (the poker tests' site config; none of
        /// this class's own tests uses it).
        /// </summary>
        public class FakeJsonClient : DispatchProxy
        {
            public string Payload;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name != nameof(IHttpClient.GetAsync) || !targetMethod.IsGenericMethod)
                    throw new NotSupportedException(targetMethod.Name);
                var responseType = targetMethod.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(responseType)
                    .Invoke(null, new[] { Payload == null ? null : JsonConvert.DeserializeObject(Payload, responseType) });
            }
        }

        public class FakeEngine : DispatchProxy
        {
            public IHttpClient Other;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_" + nameof(IGamingNetworkEngine.Other) ? Other : throw new NotSupportedException(targetMethod.Name);
        }

        /// <summary>
        /// The started app takes its site experience's currency from the product config, and a
        /// refresh that fails (the server gone) keeps the config it has.
        /// </summary>
        [Fact]
        public async Task TheAppsConfigGivesTheCurrencyAndAFailedRefreshKeepsIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var config = ProductConfigurationModule.ActiveProductConfig;
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
            Assert.Equal(app.Backend.CurrencyTemplates["USD"], ProductConfigurationModule.ActiveCurrencyCode.Value.DisplayCurrencyTemplate);

            app.Backend.Dispose();
            Assert.False(await ProductConfigurationModule.GetProductConfigsAsync(app.Get<IGamingNetworkEngine>(), "D"));
            Assert.Same(config, ProductConfigurationModule.ActiveProductConfig);
            Assert.Equal("USD", ProductConfigurationModule.ActiveCurrencyCode.Key);
        }
    }
}
