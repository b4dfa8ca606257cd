/*
 * Wraps an app coordinator built from an optional dependency locator and configuration callback,
 * exposes the running Xamarin.Forms application, and passes the start signal to the integration
 * coordinator resolved from that coordinator's locator.
 */
using System;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.ServiceLocator;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    public class App
    {
        public static Application Current => Xamarin.Forms.Application.Current;

        private IAppCoordinator AppCoordinator { get; }

        public App() : this(null, null)
        {

        }

        public App(IDependencyLocator sportsbookDependencyLocator, Action<IDependencyLocator> configureDependency = null)
        {
            AppCoordinator = new AppCoordinator(sportsbookDependencyLocator, configureDependency);
        }

        public void SendStart() => AppCoordinator.DependencyLocator.Get<IIntegrationCoordinator>().OnStart();

    }
}
