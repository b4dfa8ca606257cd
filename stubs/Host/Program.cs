// Starts an app's own Application class on the stand-in platform (the Android app as Android starts
// its activity) and shows its pages as text. Commands typed on standard input: tap TEXT-OR-ID,
// type ID TEXT, back, pull, open LINK, call NAME [JSON], sleep, resume, show, quit.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.Backend;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Pools;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;

namespace ALVITIA.Host
{
    public static class Program
    {
        const string GamingApp = "ALVITIA.Gaming.App, ALVITIA.Gaming";
        const string StorybookApp = "ALVITIA.Storybook.App, Storybook";
        const string DiagnosticApp = "ALVITIA.Gaming.UIAutomation.AutomationDiagnosticApp, ALVITIA.Gaming";
        const string Bootstrapper = "ALVITIA.Gaming.UIAutomation.AutomationBootstrapper, ALVITIA.Gaming";

        public static int Main(string[] args)
        {
            var name = args.Length > 0 ? args[0].ToLowerInvariant() : "";
            if (name != "storybook" && name != "gaming" && name != "automation" && name != "android")
            {
                Console.Error.WriteLine("usage: ALVITIA.Host storybook|gaming|automation|android");
                return 2;
            }
            if (name != "storybook")
                StartBackend();
            StubPlatform.Init();
            Application app;
            try
            {
                app = StubPlatform.Invoke(() => Create(name));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("The " + name + " app could not start: " + (e is TypeLoadException ? e.Message : e.ToString()));
                return 1;
            }
            var driver = new PageDriver(app);
            Console.WriteLine(driver.Start());
            string line;
            while (!StubPlatform.QuitRequested && (line = Console.ReadLine()) != null)
            {
                string output;
                try
                {
                    output = driver.Execute(line);
                }
                catch (Exception e)
                {
                    output = "! " + e.GetType().Name + ": " + e.Message + "\n" + driver.Show();
                }
                if (output == null)
                    break;
                Console.WriteLine(output);
            }
            return 0;
        }

        /// <summary>
        /// The gaming app reaches its backend through its settings (stubs/Host/gaming: the brand
        /// config and the stored environment point at 127.0.0.1:5080). Unless ALVITIA_BRAND_CONFIG
        /// and ALVITIA_APP_STORAGE name others, the host hands it those (the storage as a fresh
        /// copy). Where the stored environment points at this machine, the host starts the backend
        /// replacement on that port, unless one already runs there.
        /// </summary>
        static void StartBackend()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "gaming");
            if (Environment.GetEnvironmentVariable("ALVITIA_BRAND_CONFIG") == null)
                Environment.SetEnvironmentVariable("ALVITIA_BRAND_CONFIG", Path.Combine(folder, "brandconfig.json"));
            if (Environment.GetEnvironmentVariable("ALVITIA_APP_STORAGE") == null)
            {
                var storage = Path.Combine(Path.GetTempPath(), "alvitia-host-settings-" + Environment.ProcessId + ".json");
                File.Copy(Path.Combine(folder, "settings.json"), storage, true);
                Environment.SetEnvironmentVariable("ALVITIA_APP_STORAGE", storage);
            }
            var settings = Environment.GetEnvironmentVariable("ALVITIA_APP_STORAGE");
            var api = File.Exists(settings) ? (string)JObject.Parse(File.ReadAllText(settings)).SelectToken("NetworkConfiguration.ApiUri") : null;
            if (!Uri.TryCreate(api, UriKind.Absolute, out var uri) || !uri.IsLoopback)
                return;
            try
            {
                new BackendServer(uri.Port).Start().SeedBetting();
            }
            catch (HttpListenerException)
            {
                Console.Error.WriteLine("A server already listens on " + uri.Authority + "; the app uses it.");
            }
        }

        /// <summary>The named app as the host starts it (tests start the storybook and android apps with it too).</summary>
        public static Application Create(string name)
        {
            if (name == "storybook")
            {
                // The platform hands the brand config (the server domains) in before the app starts.
                ALVITIA.Native.Utilities.BrandConfigUtility.InitializeBrandConfig(File.ReadAllText(Environment.GetEnvironmentVariable("ALVITIA_BRAND_CONFIG") ?? Path.Combine(AppContext.BaseDirectory, "gaming", "brandconfig.json")));
                DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
                return New(StorybookApp, null);
            }
            if (name == "gaming")
                return New(GamingApp, null);
            if (name == "android")
                return StartAndroid();
            // The automation run: the bootstrap prepares the gaming app, which then starts; when
            // either fails, the diagnostic app starts in its place and lists the failure.
            try
            {
                var bootstrapper = Activator.CreateInstance(Find(Bootstrapper), Defaults(Find(Bootstrapper).GetConstructors()[0], null));
                try
                {
                    bootstrapper.GetType().GetMethod("Bootstrap").Invoke(bootstrapper, null);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                return New(GamingApp, null);
            }
            catch (Exception e)
            {
                return New(DiagnosticApp, e);
            }
        }

        static Application New(string typeName, Exception failure)
        {
            var type = Find(typeName);
            var constructor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            try
            {
                return (Application)constructor.Invoke(Defaults(constructor, failure));
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// What the platform hands the gaming app: the pools part (which builds on the app), the
        /// device geolocation SDK and the account platform's sign-in. No sign-in screen runs here:
        /// it signs in with the credentials ALVITIA_LOGIN gives ("user:password", e.g.
        /// "demo:Passw0rd1"), and is cancelled without them. Tests start the app with these too,
        /// handing in the credentials their user types.
        /// </summary>
        public static void PlatformRegistrations(IDependencyLocator locator, Func<string> login)
        {
            PoolsApp.InitializeInstance(locator);
            HostPlatformServices.Register(locator);
            // The window service, as MainActivity registers the Android one (a player page's hero image reads it).
            DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
            locator.RegisterSingle<IGeoLocationClient>(() => new StandInGeoLocationClient());
            locator.RegisterSingle<IAccountPlatformSDK>(() => new StandInAccountPlatformSDK(async () =>
            {
                var typed = login()?.Split(':', 2);
                if (typed == null || typed.Length != 2)
                    return null;
                var result = await locator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().LoginAsync(typed[0], typed[1]);
                return result.Response != null && result.Response.ErrorStatus == null;
            }));
        }

        /// <summary>
        /// Android's part in starting the Android app (007): the device's platform registers the
        /// SDKs it brings with Forms (the geolocation SDK's client and the Firebase jackpot feed,
        /// the gaming host's stand-ins), then Android creates the launcher activity and calls its
        /// OnCreate, which starts the gaming app with the Android implementations.
        /// </summary>
        static Application StartAndroid()
        {
            DependencyService.Register<IGeoLocationClient, StandInGeoLocationClient>();
            DependencyService.Register<ALVITIA.Native.Interfaces.IFirebaseJackpotModule, ALVITIA.Storybook.Dependencies.StorybookFirebaseJackpotModule>();
            var activity = new ALVITIA.Gaming.Droid.MainActivity();
            try
            {
                activity.GetType().GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic, new[] { typeof(Android.OS.Bundle) }).Invoke(activity, new object[] { null });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return Application.Current;
        }

        static Type Find(string typeName)
            => Type.GetType(typeName) ?? throw new TypeLoadException(typeName + " is not in the build yet (its part leaves it out)");

        static object[] Defaults(ConstructorInfo constructor, Exception failure)
            => constructor.GetParameters()
                .Select(p => typeof(Exception).IsAssignableFrom(p.ParameterType) ? failure
                    : p.ParameterType == typeof(Action<IDependencyLocator>) && constructor.DeclaringType.Assembly.GetName().Name == "ALVITIA.Gaming" ? (Action<IDependencyLocator>)(locator => PlatformRegistrations(locator, () => Environment.GetEnvironmentVariable("ALVITIA_LOGIN")))
                    : p.ParameterType == typeof(Action<IDependencyLocator>) && constructor.DeclaringType.Assembly.GetName().Name == "Storybook" ? (Action<IDependencyLocator>)HostPlatformServices.RegisterTouchFeedback
                    : p.HasDefaultValue ? p.DefaultValue
                    : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)
                .ToArray();
    }
}
