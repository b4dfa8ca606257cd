using System;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Host;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The gaming app started on the stand-in platform as the host starts it, its settings
    /// pointing at a backend replacement of its own.
    /// </summary>
    public sealed class GamingAppOnBackend : IDisposable
    {
        public BackendServer Backend { get; } = new BackendServer().Start();
        public App App { get; }
        public PageDriver Driver { get; }
        private readonly string _settings = Path.Combine(Path.GetTempPath(), "alvitia-test-" + Guid.NewGuid() + "-");

        /// <summary>
        /// What the user types into the sign-in screen; null cancels it.
        /// </summary>
        public (string User, string Password)? Credentials { get; set; }

        /// <param name="savedSettings">Settings an earlier run saved on the device (a JSON object, such
        /// as the developer feature page's overrides), kept beside the stored environment.</param>
        /// <param name="start">Another start of the app on these settings (the Android activity's).</param>
        public GamingAppOnBackend(string savedSettings = null, Func<App> start = null)
        {
            // The host's settings (stubs/Host/gaming), pointed at this backend: a fresh copy of the
            // brand config and the stored environment, handed in as the host does.
            var root = Backend.BaseUri.ToString();
            // Its push channels take only this app's key: a stopped app's pusher client reconnects
            // to its old port as long as the process lives, and a server of another test process
            // may take that port (its push sockets would count a stranger's).
            var pushKey = "local-pusher-key-" + Guid.NewGuid().ToString("N");
            Backend.PushAppKeys.Clear();
            Backend.PushAppKeys.Add(pushKey);
            foreach (var name in new[] { "brandconfig.json", "settings.json" })
                File.WriteAllText(_settings + name, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "gaming", name)).Replace("http://127.0.0.1:5080/", root).Replace("\"local-pusher-key\"", "\"" + pushKey + "\""));
            if (savedSettings != null)
            {
                var stored = JObject.Parse(File.ReadAllText(_settings + "settings.json"));
                stored.Merge(JObject.Parse(savedSettings));
                File.WriteAllText(_settings + "settings.json", stored.ToString());
            }
            Environment.SetEnvironmentVariable("ALVITIA_BRAND_CONFIG", _settings + "brandconfig.json");
            Environment.SetEnvironmentVariable("ALVITIA_APP_STORAGE", _settings + "settings.json");
            // The brand config is read once in the process: the one read takes this copy's values.
            var brand = File.ReadAllText(_settings + "brandconfig.json");
            BrandConfigUtility.InitializeBrandConfig(brand);
            JsonConvert.PopulateObject(brand, BrandConfigUtility.BrandConfig);
            ProductConfigurationModule.ProductConfigApiEndpoint = BrandConfigUtility.BrandConfig.ProductConfigApiEndpoint;
            ProductConfigurationModule.DefaultSiteExperience = BrandConfigUtility.GetDefaultSiteExperience();

            StubPlatform.Init();
            // The host's registrations; the sign-in types the credentials the test sets.
            try
            {
                App = StubPlatform.Invoke(() => start?.Invoke() ?? new App(locator => Program.PlatformRegistrations(locator,
                    () => Credentials == null ? null : Credentials.Value.User + ":" + Credentials.Value.Password)));
            }
            catch
            {
                // An app that doesn't start leaves no backend running.
                Backend.Dispose();
                throw;
            }
            // Its start ends when the splash screen makes way for the tabs (or the crisis page).
            Driver = new PageDriver(App)
            {
                Starting = () => App.MainPage is NavigationPage splash && splash.CurrentPage is ALVITIA.Gaming.Pages.LoadingSplashScreen && splash.Navigation.ModalStack.Count == 0
            };
        }

        public T Get<T>() where T : class => App.DependencyLocator.Get<T>();

        /// <summary>
        /// Hides the app's pages before the backend goes, so the loading pulses that run while
        /// their page is visible stop and don't keep later tests' main thread busy; the closing of a
        /// native modal stops the product config daemons' refreshes.
        /// </summary>
        public void Dispose()
        {
            Stop(App, Backend);
            Environment.SetEnvironmentVariable("ALVITIA_BRAND_CONFIG", null);
            Environment.SetEnvironmentVariable("ALVITIA_APP_STORAGE", null);
            File.Delete(_settings + "brandconfig.json");
            File.Delete(_settings + "settings.json");
        }

        /// <summary>
        /// Stops a gaming app as a closed app stops, whoever started it (this harness or the
        /// Android activity); its backend, if given, answers what it still asks for, then goes.
        /// </summary>
        public static void Stop(App app, BackendServer backend = null)
        {
            // A signed-in app's session work (its profile's poll of dashes/home, its bet channel's
            // reconnects) ends only with the session: the app ends it silently, as it does a lost one.
            if (Application.Current == app && App.DependencyLocator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>() is { IsLoggedIn: true } session)
                StubPlatform.Invoke(() => session.SoftLogoutAsync("AppStop", null, ALVITIA.Gaming.ProductConfig.Utilities.LogoutReasonEnum.SignOut)).Wait(TimeSpan.FromSeconds(10));
            // The app goes to the background as a closed app does (its own OnSleep), so its
            // location refresh stops before its backend goes and asks no later test's page to retry.
            StubPlatform.Invoke(() => app.SendSleep());
            StubPlatform.Invoke(() => PageDriver.HidePages(app.MainPage));
            ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Send<Xamarin.Forms.Application>(app, nameof(ALVITIA.Inf.Native.Misc.MessagingCenterKeys.NativeModalWillDisappear));
            // What it still asks for (a lobby's refresh, a location check) is answered, so no
            // failure of it raises an alert over a later test's app.
            backend?.WaitQuiet();
            Retire(backend);
            // Its parts no longer hear the lifecycle messages that every later app sends (resume,
            // sleep, flags obtained, site experience ready, native modals) nor a later odds format
            // change (its slip would price its picks again), as a closed app's don't.
            StubPlatform.Invoke(EndLifecycleSubscriptions);
            // Its event rows (their scores and clocks), cached app-wide, go with it as a closed app's do.
            App.EventViewModelFactory.Clear();
            // What the app listens to process-wide (its slow-network helper, the messages it
            // answers with the current app's modules) doesn't outlive its test.
            // Its slow-network helper is the one that hears its sleep; other apps' helpers stay.
            var helpers = ((Delegate)typeof(App).GetField(nameof(App.AppOnSleep), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app))?.GetInvocationList().Select(d => d.Target).ToList();
            foreach (var handler in BaseApiClient.SlowInternetHandler?.GetInvocationList() ?? new Delegate[0])
                if (helpers?.Contains(handler.Target) == true)
                    BaseApiClient.SlowInternetHandler -= (EventHandler<string>)handler;
            MessagingCenter.Unsubscribe<object, TaskCompletionSource<EventArgs>>(app, "create-playspan");
            MessagingCenter.Unsubscribe<ALVITIA.Betting.ViewModels.BetSlipMyRewardsViewModel>(app, "BetSlipMyRewardsLogin");
            MessagingCenter.Unsubscribe<ALVITIA.Betting.MyBetsV2.Services.MyBetsService>(app, "MyBetsLogin");
            MessagingCenter.Unsubscribe<ALVITIA.Gaming.ViewModels.MinimizedBetSlip.MinimizedBetslipViewModel>(app, nameof(ALVITIA.Native.Misc.DKGamingMessagingCenterKeys.OpeningBetslip));
        }

        // The backends of stopped apps. A server doesn't go when an app closes: what a closed app
        // asked for late (the verify after a location check's license, a retry) is still
        // answered, as a refused one ends in a network error alert over a later test's app. A
        // backend goes once it has been quiet for a while.
        private static readonly System.Collections.Generic.List<BackendServer> Retired = new System.Collections.Generic.List<BackendServer>();

        private static void Retire(BackendServer backend)
        {
            lock (Retired)
            {
                foreach (var quiet in Retired.Where(server => server.Quiet > TimeSpan.FromSeconds(10)).ToList())
                {
                    quiet.Dispose();
                    Retired.Remove(quiet);
                }
                if (backend != null)
                    Retired.Add(backend);
            }
        }

        private static readonly string[] LifecycleMessages =
        {
            nameof(MessagingCenterKeys.AppResume), nameof(MessagingCenterKeys.OnAppResume), nameof(MessagingCenterKeys.AppResumed),
            nameof(MessagingCenterKeys.AppSleep), nameof(DKGamingMessagingCenterKeys.GamingAppResumed), nameof(DKGamingMessagingCenterKeys.FeatureFlagsObtained),
            nameof(MessagingCenterKeys.SiteExperienceFullyReady), nameof(MessagingCenterKeys.SiteExperienceUpdated),
            nameof(MessagingCenterKeys.NativeModalWillAppear), nameof(MessagingCenterKeys.NativeModalWillDisappear),
            nameof(ALVITIA.Betting.Misc.DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged),
        };

        private static void EndLifecycleSubscriptions()
        {
            var subscriptions = (System.Collections.IDictionary)typeof(MessagingCenter)
                .GetField("_subscriptions", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(MessagingCenter.Instance);
            foreach (var key in subscriptions.Keys.Cast<Tuple<string, Type, Type>>().Where(key => LifecycleMessages.Contains(key.Item1)).ToList())
                subscriptions.Remove(key);
        }
    }
}
