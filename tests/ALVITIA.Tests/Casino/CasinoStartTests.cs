using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Views;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Tests.Poker;
using Microsoft.Extensions.Logging.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The casino as the host starts it: its registrations go into the host's locator (made as the
    /// host makes it) beside the host's services, and the lobby comes from the backend. The module
    /// itself can't be made here: it listens to Xamarin.Essentials' connectivity, which has no
    /// implementation off a device. It sets the app's locator, so it runs alone.
    /// </summary>
    [Collection("Blackjack")]
    public class CasinoStartTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task TheCasinoStartedInTheHostsLocatorGivesTheLobby()
        {
            StubPlatform.Init();
            var locator = new DependencyLocator(false, true, NullLogger.Instance);
            NativeApp.InitializeInstance(locator, () => null);
            var engine = DispatchProxy.Create<IGamingNetworkEngine, HostEngine>();
            ((HostEngine)(object)engine).Inner = PokerBackendEngine.Create(_backend.BaseUri);

            new App(locator, host =>
            {
                host.RegisterSingle<IGamingNetworkEngine>(engine);
                host.RegisterSingle<ALVITIA.Inf.Native.Networking.INetworkEngine>(engine);
                host.RegisterSingle<ICasinoConfiguration>(DispatchProxy.Create<ICasinoConfiguration, CasinoLobbyTests.TestCasinoConfiguration>());
                foreach (var service in HostServices)
                    typeof(IDependencyLocator).GetMethods().Single(m => m.Name == "RegisterSingle" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsGenericParameter)
                        .MakeGenericMethod(service).Invoke(host, new[] { DispatchProxy.Create(service, typeof(HostService)) });
            });
            var view = await locator.Get<ALVITIA.Casino.Coordinators.ILobbyCoordinator>().GetLobbyContentViewAsync();

            var strip = ((StackLayout)view.Content).Children.OfType<ScrollingCategoriesV2View>().Single();
            Assert.Equal(new[] { "Slots", "Table Games" }, ((StackLayout)strip.Content).Children.Cast<Button>().Select(c => c.Text));
        }

        /// <summary>The host's services the casino calls but this job doesn't reach.</summary>
        private static readonly Type[] HostServices =
        {
            typeof(ALVITIA.Inf.Native.Interfaces.INavigationContext),
            typeof(ALVITIA.Native.Interfaces.IXamarinTracker),
            typeof(ALVITIA.Native.Interfaces.IGamingPusherClient),
            typeof(ALVITIA.Native.Interfaces.IFirebaseJackpotModule),
            typeof(ALVITIA.Native.Interfaces.IPermissionStateHelper),
            typeof(ALVITIA.Native.Interfaces.IRestrictedPlayspanHelper),
            typeof(ALVITIA.Identity.PlaySpans.IPlaySpanModule),
            typeof(ALVITIA.Ident.Location.Interfaces.IGeoLocationModule),
        };

        /// <summary>The host's network engine on the backend; the iOS cookie log is empty here.</summary>
        public class HostEngine : DispatchProxy
        {
            public IGamingNetworkEngine Inner;
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "GetNativeCookiesForIOSLogging" ? "" : targetMethod.Invoke(Inner, args);
        }

        /// <summary>A host service the job calls only to be told of things: it answers nothing.</summary>
        public class HostService : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                var type = targetMethod.ReturnType;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GenericTypeArguments[0]).Invoke(null, new[] { Default(type.GenericTypeArguments[0]) });
                return Default(type);
            }

            private static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
