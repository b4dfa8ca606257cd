using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc.Renderers;
using ALVITIA.Pools.SportsCustomizers;
using ALVITIA.Pools.Utilities;

namespace ALVITIA.Pools
{
    /// <summary>
    /// Process-wide holder for the pools part: the host app's dependency locator, which the pools
    /// api clients, views and view models resolve from. The host starts the part through
    /// InitializeInstance, which also registers the pools services; Instance stays null until then.
    /// </summary>
    public class PoolsApp
    {
        /// <summary>
        /// The colour of a home column's second text: prize money, the primary text or the
        /// secondary text.
        /// </summary>
        public enum TextStyle
        {
            Default = 0,
            Prize = 1,
            Secondary = 2,
        }

        public static PoolsApp Instance { get; private set; }

        public IDependencyLocator DependencyLocator;

        /// <summary>
        /// Replaces any earlier instance. Run it before the locator hands out its first service,
        /// since the registrations below must come before that.
        /// </summary>
        public static PoolsApp InitializeInstance(IDependencyLocator dependencyLocator)
        {
            Instance = new PoolsApp();
            Instance.DependencyLocator = dependencyLocator;

            dependencyLocator.RegisterSingle<ILobbyApiClient, LobbyApiClient>();
            dependencyLocator.RegisterSingle<IEntryGroupApiClient, EntryGroupApiClient>();
            dependencyLocator.RegisterSingle<ISportCustomizer, SportCustomizer>();
            dependencyLocator.RegisterSingle<IPickSetRendering, PickSetRendering>();
            dependencyLocator.RegisterSingle<IPoolsPusherClient, PoolsPusherClient>();

            return Instance;
        }
    }
}
