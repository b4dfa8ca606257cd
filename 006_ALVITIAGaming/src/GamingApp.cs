using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The gaming part's view of the running app: the dependency locator its views and helpers
    /// resolve from. App creates the instance at start; until then Instance is null.
    /// </summary>
    public class GamingApp
    {
        private GamingApp(IDependencyLocator dependencyLocator)
        {
            DependencyLocator = dependencyLocator;
        }

        public static GamingApp Instance { get; private set; }

        /// <summary>
        /// Replaces any earlier instance.
        /// </summary>
        public static void InitializeInstance(IDependencyLocator dependencyLocator)
        {
            Instance = new GamingApp(dependencyLocator);
        }

        public IDependencyLocator DependencyLocator { get; }
    }
}
