using System;
using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Native
{
    /// <summary>
    /// The running app as the shared code sees it: its dependency locator, whether it is in the
    /// background, and the device's location. The app's Application class creates the instance
    /// with InitializeInstance at start; until then Instance is null.
    /// </summary>
    public class NativeApp
    {
        private readonly Func<string> _getDeviceLocation;

        private NativeApp(IDependencyLocator dependencyLocator, Func<string> getDeviceLocation)
        {
            DependencyLocator = dependencyLocator;
            _getDeviceLocation = getDeviceLocation;
        }

        public static NativeApp Instance { get; private set; }

        /// <summary>
        /// Replaces any earlier instance.
        /// </summary>
        public static void InitializeInstance(IDependencyLocator dependencyLocator, Func<string> getDeviceLocation)
        {
            Instance = new NativeApp(dependencyLocator, getDeviceLocation);
        }

        public IDependencyLocator DependencyLocator { get; }

        /// <summary>
        /// Set by the Application's OnSleep and cleared by OnResume.
        /// </summary>
        public bool IsAppBackgrounded { get; set; }

        /// <summary>
        /// The device's region code (such as "US-NJ"), from the supplier given at start.
        /// </summary>
        public string GetDeviceLocation() => _getDeviceLocation?.Invoke();

        /// <summary>
        /// Set by the platform once its video player library is set up.
        /// </summary>
        public static bool IsVideoLibraryInitialized { get; set; }

        /// <summary>
        /// The platform's set-up of its video player library, called before the first video plays.
        /// </summary>
        public static Action InitializeVideoLibrary { get; set; }
    }
}
