// The host's stand-ins for what the Android app hands the gaming app in at start: a performance
// tracer that records nothing, the Firebase jackpot feed (no database is connected), the casino's
// configuration (the shared one, as the Android app's is; the min-app version check it reads the
// update address from has no implementation yet), the slider game host, the touch feedback (no
// speaker or vibration motor here) and the poker page's local-launch cookies (no syncing, as on Android); the casino's preferences store is HostAppDataStore.cs.
using System.Collections.Generic;
using ALVITIA.Casino.Configurations;
using ALVITIA.Casino.Services;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Interfaces;
using FendeFen.EventTracker.DependencyServices;
using IGeolocationService = ALVITIA.Casino.Services.IGeolocationService;

namespace ALVITIA.Host
{
    public static class HostPlatformServices
    {
        public static void Register(IDependencyLocator locator)
        {
            locator.RegisterSingle<ALVITIA.Casino.DataStores.AppDataStore.IAppDataStore>(() => new HostAppDataStore(locator.Get<ALVITIA.Inf.Native.Interfaces.IAppStorage>(), locator.Get<ALVITIA.Casino.ICasinoConfiguration>()));
            locator.RegisterSingle<IMiriLorTracer>(() => new HostTracer());
            locator.RegisterSingle<IFirebaseJackpotModule>(() => new ALVITIA.Storybook.Dependencies.StorybookFirebaseJackpotModule());
            locator.RegisterSingle<IBrazeService>(() => new ALVITIA.Storybook.Dependencies.StorybookBrazeService());
            locator.RegisterSingle<ALVITIA.Casino.ICasinoConfiguration>(() => new HostCasinoConfiguration(locator.Get<IEventTrackingService>(),
                locator.Get<IPlaySpanModule>(), locator.Get<IGamingNetworkEngine>(), locator.Get<IAuthenticationModule>(),
                locator.Get<IGeolocationService>(), locator.Get<IGamingNavigationContext>(), locator.Get<IBrazeService>(),
                locator.Get<IGatedActionUtility>()));
            locator.RegisterSingle<Dorvitro.Hosting.IGameHost>(() => new ALVITIA.Casino.Coordinators.SliderGameHost());
            // The slider game's canvas shows what the game draws (HostGameCanvas.cs); the home page's
            // favorites widget, drawn by a native view on Android, its dismiss button, which runs what
            // the renderer's dismiss action runs.
            Xamarin.Forms.Platform.Stub.PageDriver.Drawn = view => view is ALVITIA.Gaming.Views.Favorites.FavoritesDismissableWidgetView widget
                ? new[] { ("widget", "Favorites", (string)null, (System.Action)null), ("button", "Dismiss", null, widget.DismissWidget) }
                : HostGameCanvas.Drawn(view);
            // The design system's app header: its title runs its page's title command when tapped.
            Xamarin.Forms.Platform.Stub.PageDriver.Header = page => page.BindingContext is ALVITIA.Native.Arena.IHasAppHeader { TitleCommand: { } command } header
                ? (header.Title, () => command.Execute(null)) : null;
            // The environment switcher closes the app as the platform quits it (the host then ends).
            ALVITIA.Native.Utilities.EnvironmentSwitcher.ExitApp = () => Xamarin.Forms.Application.Current.Quit();
            // A web page's script reaches the app through its web view's bridge, as the Android JSBridge hands it on.
            Xamarin.Forms.Platform.Stub.PageDriver.WebCall = (view, name, payload) =>
                ((ALVITIA.Inf.WebViewIntegration.BaseWebView)view).InvokeAction(new ALVITIA.Inf.WebViewIntegration.JsToNativeCall { Name = name, PayloadJson = payload });
            RegisterTouchFeedback(locator);
            locator.RegisterSingle<IRemoteConfigUtility>(() => new HostRemoteConfigUtility());
            locator.RegisterSingle<ALVITIA.Poker.LocalLaunch.Interfaces.IPokerLocalLaunchCookieHelper>(() => new HostPokerLocalLaunchCookieHelper());
        }

        /// <summary>The device's touch feedback, which the platform hands the storybook app in too (its keypads and segmented controls play it).</summary>
        public static void RegisterTouchFeedback(IDependencyLocator locator)
            => locator.RegisterSingle<ITouchFeedbackService>(() => new HostTouchFeedback());

        /// <summary>As Android's, the poker game page's local-launch cookies need no syncing here.</summary>
        class HostPokerLocalLaunchCookieHelper : ALVITIA.Poker.LocalLaunch.Interfaces.IPokerLocalLaunchCookieHelper
        {
            public System.Threading.Tasks.Task UpdatePokerLocalLaunchCookies() => System.Threading.Tasks.Task.CompletedTask;

            public System.Threading.Tasks.Task DisablePokerLocalLaunchCookies() => System.Threading.Tasks.Task.CompletedTask;
        }

        class HostTouchFeedback : ITouchFeedbackService
        {
            public void PlayClickSound()
            {
            }

            public void PlayDeleteSound()
            {
            }

            public void PlayModifySound()
            {
            }

            public void SoftImpact()
            {
            }
        }

        class HostTracer : IMiriLorTracer
        {
            public void StartTrace(string measuring, string pageOrFlowBeingMeasured, string traceId = null)
            {
            }

            public void StopTrace(string measuring, string pageOrFlowBeingMeasured, Dictionary<string, object> properties = null, string traceId = null)
            {
            }

            public void StopAllTraces()
            {
            }
        }

        class HostCasinoConfiguration : CasinoConfiguration
        {
            public HostCasinoConfiguration(IEventTrackingService eventTrackingService, IPlaySpanModule playSpanModule, IGamingNetworkEngine gamingNetworkEngine,
                IAuthenticationModule authenticationModule, IGeolocationService geolocationService, IGamingNavigationContext gamingNavigationContext,
                IBrazeService brazeService, IGatedActionUtility gatedActionUtility)
                : base(eventTrackingService, playSpanModule, gamingNetworkEngine, authenticationModule, geolocationService, gamingNavigationContext,
                    brazeService, null, gatedActionUtility)
            {
            }
        }
    }
}
