using System;
using System.ComponentModel;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Misc;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The gaming app's Application: it holds the dependency locator the shared code reads and
    /// the app-wide events, and tells the pages when the app sleeps and resumes. The betting
    /// statics stand in App.Betting.cs and the deeplink entry in App.Deeplinks.cs.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The locator the app registers its implementations in; set by the constructor.
        /// </summary>
        public static IDependencyLocator DependencyLocator { get; private set; }

        /// <summary>
        /// Set by the platform when the app runs under UI automation.
        /// </summary>
        public static bool UITesting { get; set; }

        /// <summary>
        /// Raised whenever the bet slip's selected outcomes change.
        /// </summary>
        public static PropertyChangedEventHandler SelectedOutcomesChanged;

        /// <summary>
        /// Raised when a pick is refused because the slip is full; PropertyName holds the limit.
        /// </summary>
        public static PropertyChangedEventHandler MaxSelectedOutcomesReached;

        /// <summary>
        /// Raised by OnResume.
        /// </summary>
        public static event EventHandler AppResumed;

        /// <summary>
        /// Raised by OnSleep.
        /// </summary>
        public event EventHandler AppOnSleep;

        /// <param name="configureDependency">Runs after the app's own registrations, so a host or
        /// test can add or replace them.</param>
        public App(Action<IDependencyLocator> configureDependency = null)
        {
            var loggerFactory = LoggerFactory.Create(builder => { builder.AddConsole(); });
            var dependencyLocator = new DependencyLocator(
                autoValidate: false,
                resolveUnregisteredConcreteTypes: true,
                loggerFactory.CreateLogger<DependencyLocator>());
            DependencyLocator = dependencyLocator;

            GamingApp.InitializeInstance(dependencyLocator);
            // The device's region comes from the location app once it is started here.
            NativeApp.InitializeInstance(dependencyLocator, null);

            // Registering the network engine, storage, navigation context, tracker, modules and
            // API clients, the product apps (betting, location, authentication, poker, social,
            // casino, pools), MainPageViewModel and MainTabbedPage wait for parts 001, 002, 024,
            // 026, 027 and 030 to compile; see issue 15.
            configureDependency?.Invoke(dependencyLocator);
        }

        protected override void OnSleep()
        {
            base.OnSleep();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = true;
            }

            AppOnSleep?.Invoke(this, EventArgs.Empty);
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.AppSleep.ToString());
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = false;
            }

            AppResumed?.Invoke(this, EventArgs.Empty);
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.OnAppResume.ToString());
            SafeMessagingCenter.Send<Application>(this, MessagingCenterKeys.AppResumed.ToString());
            SafeMessagingCenter.Send<Application>(this, DKGamingMessagingCenterKeys.AppResumed.ToString());
            SafeMessagingCenter.Send<Application>(this, DKGamingMessagingCenterKeys.GamingAppResumed.ToString());
        }
    }
}
