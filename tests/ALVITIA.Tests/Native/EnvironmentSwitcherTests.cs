using System;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The environment switcher moving the gaming network engine between the brand's environments,
    /// after the user agrees, and keeping the choice for the next start.
    /// </summary>
    public class EnvironmentSwitcherTests : IDisposable
    {
        /// <summary>Answers the confirmation alert as the test says; nothing else is used.</summary>
        public class Navigation : DispatchProxy
        {
            public bool Accept;
            public int Alerts;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name != nameof(INavigationContext.DisplayAlert) || args.Length != 4)
                    throw new NotSupportedException(targetMethod.Name);
                Alerts++;
                return Task.FromResult(Accept);
            }
        }

        private readonly Action _exit = EnvironmentSwitcher.ExitApp;

        public void Dispose() => EnvironmentSwitcher.ExitApp = _exit;

        [Fact]
        public async Task SwitchingChangesTheEnginesEnvironmentKeepsItAndClosesTheApp()
        {
            StubPlatform.Init();
            var brand = TestBrand.Ensure();
            var engine = new TestGamingNetworkEngine();
            engine.Configure(new GamingNetworkEngineConfiguration(GamingNetworkEngineConfiguration.Production));
            var navigation = DispatchProxy.Create<INavigationContext, Navigation>();
            var answers = (Navigation)(object)navigation;
            var storage = new MemoryAppStorage();
            var locator = new DependencyLocator();
            locator.RegisterSingle<IGamingNetworkEngine>(engine);
            locator.RegisterSingle<INavigationContext>(navigation);
            locator.RegisterSingle<IAppStorage>(storage);
            NativeApp.InitializeInstance(locator, () => "US-NJ");
            var exits = 0;
            EnvironmentSwitcher.ExitApp = () => exits++;
            EnvironmentChangedPayload announced = null;
            var subscriber = new object();
            SafeMessagingCenter.Subscribe<object, EnvironmentChangedPayload>(subscriber, DKGamingMessagingCenterKeys.EnvironmentChanged.ToString(), (sender, payload) => announced = payload);

            var switcher = new EnvironmentSwitcher();
            Assert.Equal(SportsbookEnvironment.Prod, switcher.ActiveEnvironment);

            // Declining the alert leaves everything as it was.
            await switcher.ChangeEnvironmentAsync(SportsbookEnvironment.Preprod);
            Assert.Equal(1, answers.Alerts);
            Assert.Equal(SportsbookEnvironment.Prod, switcher.ActiveEnvironment);
            Assert.Equal(0, exits);

            // Agreeing moves every client of the engine, saves the choice and closes the app.
            answers.Accept = true;
            await switcher.ChangeEnvironmentAsync(SportsbookEnvironment.Preprod);
            Assert.Equal(SportsbookEnvironment.Preprod, switcher.ActiveEnvironment);
            Assert.Equal(new Uri($"https://{brand.Urls["LegacySubdomain"]}{brand.Urls["DomainPreprod"]}.com/"), engine.SportsbookBase.BaseUri);
            Assert.Equal(new Uri($"https://api.{brand.Urls["DomainPreprod"]}.com/"), engine.ScoutApi.BaseUri);
            Assert.Equal(GamingNetworkEngine.PreprodEnvironment, engine.CurrentEnvironmentString);
            Assert.Equal($"https://api.{brand.Urls["DomainPreprod"]}.com/", storage.GetSetting<NetworkEngineConfiguration>(AppStorageSettingKey.NetworkConfiguration).ApiUri.ToString());
            Assert.Equal(SportsbookEnvironment.Preprod, announced.Environment);
            Assert.Equal(1, exits);

            // Asking for the environment already active does nothing, not even the alert.
            await switcher.ChangeEnvironmentAsync(SportsbookEnvironment.Preprod);
            Assert.Equal(2, answers.Alerts);
            Assert.Equal(1, exits);

            SafeMessagingCenter.Unsubscribe<object, EnvironmentChangedPayload>(subscriber, DKGamingMessagingCenterKeys.EnvironmentChanged.ToString());
        }
    }
}
