using ALVITIA.Ident.Location.Interfaces;
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Ident.Location
{
    /// <summary>
    /// A singleton instance that can be used by other modules to access GeoLocation features
    /// </summary>
    public class LocationApp
    {
        /// <summary>
        /// Get Singleton GeoLocationApp instance. GeoLocationApp.Instance.Initialuze... must be called before accessing this singleton.
        /// </summary>
        public static LocationApp Instance { get; private set; }

        /// <summary>
        /// The service locator that every location component resolves from; it is set only by
        /// InitializeInstance.
        /// </summary>
        public IDependencyLocator DependencyLocator;
        /// <summary>
        /// Call from native code to log empty catch exceptions thrown from shared. Should log to your error logging engine
        /// </summary>
        public Action<Exception> LogEmptyCatchException;
        /// <summary>
        /// Host-supplied callbacks, stored without any null check.
        /// </summary>
        public Func<bool> IsAppForegrounded;
        public Func<Task<bool>> IsAppResumed;

        /// <summary>
        /// Call this method to instantiate the GeoLocationApp singleton.
        /// </summary>
        public static LocationApp InitializeInstance(IDependencyLocator dependencyLocator,
            Action<Exception> logEmptyCatchException,
            Func<bool> isAppForegrounded,
            Func<Task<bool>> isAppResumed)
        {
            // Calling this again replaces the singleton, and the registrations below run again on
            // the given locator.
            Instance = new LocationApp
            {
                DependencyLocator = dependencyLocator
            };
            // Uses +=, but the instance is new, so it holds only this delegate.
            Instance.LogEmptyCatchException += logEmptyCatchException;
            Instance.IsAppForegrounded = isAppForegrounded;
            Instance.IsAppResumed = isAppResumed;

            // All services are registered as singletons, so the scheduler and validator each keep
            // a single GchModelBuilder for the app's lifetime.
            dependencyLocator.RegisterSingle<IGeoLocationModule, GeoLocationModule>();
            dependencyLocator.RegisterSingle<IGeoLocationFlow, GeoLocationFlow>();
            dependencyLocator.RegisterSingle<IGeoLocationValidator, GeoLocationValidator>();
            dependencyLocator.RegisterSingle<IGeoLocationTaskScheduler, GeoLocationTaskScheduler>();
            dependencyLocator.RegisterSingle<IGchModelBuilder, Utilities.GchModelBuilder>();
            dependencyLocator.RegisterSingle<ITrumpClient, TrumpClient>();
            dependencyLocator.RegisterSingle<ILocationAnalyticsTracker, LocationAnalyticsTracker>();

            return Instance;
        }
    }
}
