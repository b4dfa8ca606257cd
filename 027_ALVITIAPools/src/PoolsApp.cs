using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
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

            // The product switch names the product it shows; pools has its lobby shown here.
            SafeMessagingCenter.Unsubscribe<Application, string>(typeof(PoolsApp), nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged));
            SafeMessagingCenter.Subscribe<Application, string>(typeof(PoolsApp), nameof(DKGamingMessagingCenterKeys.MultiProdTabChanged), (_, tabId) =>
            {
                if (tabId == PoolsTabId)
                    Instance.ShowLobbyAsync().DKHandleExceptionDefault();
            });
            // The app's pools links (pools/picks/{poolKey}: private pools' Make Picks) show their pool's page.
            SafeMessagingCenter.Unsubscribe<Application, List<string>>(typeof(PoolsApp), "PoolsDeeplink");
            SafeMessagingCenter.Subscribe<Application, List<string>>(typeof(PoolsApp), "PoolsDeeplink", (_, path) =>
            {
                if (path.Count > 2 && path[1] == "picks")
                    Instance.ShowPicksAsync(path[2]).DKHandleExceptionDefault();
            });

            return Instance;
        }

        /// <summary>
        /// The id the product switch names pools by.
        /// </summary>
        public const string PoolsTabId = "pools";

        /// <summary>
        /// Pushes the lobby on the current tab, its view model made from the app's services.
        /// </summary>
        private Task ShowLobbyAsync()
        {
            var navigationContext = DependencyLocator.Get<IGamingNavigationContext>();
            var lobby = new LobbyPageViewModel(navigationContext, DependencyLocator.Get<IMarketingOfferApiClient>(), DependencyLocator.Get<IGamingNetworkEngine>(),
                DependencyLocator.Get<IAppStorage>(), DependencyLocator.Get<ISportCustomizer>(), DependencyLocator.Get<IPickSetRendering>(), false, true,
                DependencyLocator.Get<INetworkMonitor>());
            return navigationContext.PushInnerAsync(new LobbyPage { BindingContext = lobby });
        }

        /// <summary>
        /// The pool's picks page, as the lobby's Make Picks opens it, on the current tab.
        /// </summary>
        private Task ShowPicksAsync(string poolKey) => DependencyLocator.Get<IGatedActionUtility>().PerformGatedActionAsync(async () =>
        {
            var response = await DependencyLocator.Get<ILobbyApiClient>().GetPoolDetails(poolKey);
            if (response.Success != true)
                return;
            var navigationContext = DependencyLocator.Get<IGamingNavigationContext>();
            await navigationContext.PushInnerAsync(new PicksPage { BindingContext = new PicksPageViewModel(navigationContext, DependencyLocator.Get<IGamingNetworkEngine>(),
                DependencyLocator.Get<IAppStorage>(), DependencyLocator.Get<ISportCustomizer>(), DependencyLocator.Get<IPickSetRendering>(), response.PoolDetails, PickPageCommonViewModel.WhereToGoWhenDone.BackOne) });
        }, "PoolsOpenPicksPageFlow");
    }
}
