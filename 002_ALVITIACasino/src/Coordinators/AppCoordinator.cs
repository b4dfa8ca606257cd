using System;
using ALVITIA.Casino.Api.Clients.CasinoGames;
using ALVITIA.Casino.Api.Clients.Mvc;
using ALVITIA.Casino.Api.Clients.Ppw;
using ALVITIA.Casino.Api.Clients.Trove;
using ALVITIA.Casino.Api.Clients.Wiseau;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.DataStores.JackpotDataStore;
using ALVITIA.Casino.DataStores.PpwDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher;
using ALVITIA.Casino.Utilities;
using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Casino.Coordinators
{
    /// <summary>
    /// The casino's composition root. The casino registers its own services into the host's
    /// (sportsbook's) locator when it is given one, else into a locator of its own; the host's
    /// services the casino calls (network engine, navigation context, tracker, configuration,
    /// pusher and Firebase clients, the identity and location modules) come from that locator or
    /// from the configure callback, which runs last.
    /// </summary>
    public class AppCoordinator : IAppCoordinator
    {
        public IDependencyLocator DependencyLocator { get; }

        public AppCoordinator(IDependencyLocator sportsbookDependencyLocator, Action<IDependencyLocator> configureDependency = null)
        {
            DependencyLocator = sportsbookDependencyLocator ?? new DependencyLocator();
            Register(DependencyLocator);
            configureDependency?.Invoke(DependencyLocator);
        }

        public static void Register(IDependencyLocator locator)
        {
            locator.RegisterSingle<IWiseauApiClient, WiseauApiClient>();
            locator.RegisterSingle<ITroveApiClient, TroveApiClient>();
            locator.RegisterSingle<ICasinoGamesApiClient, CasinoGamesApiClient>();
            locator.RegisterSingle<IMvcApiClient, MvcApiClient>();

            locator.RegisterSingle<ILogService, DebugLogService>();
            locator.RegisterSingle<IEventTrackingService, EventTrackingService>();
            locator.RegisterSingle<ISessionService, SessionService>();
            locator.RegisterSingle<INavigationService, NavigationService>();
            locator.RegisterSingle<IPusherService, PusherService>();
            locator.RegisterSingle<IAppDataStore, AppDataStore>();
            locator.RegisterSingle<IGameDataStore, GameDataStore>();
            locator.RegisterSingle<IJackpotDataStore, JackpotDataStore>();
            locator.RegisterSingle<IMvcDataStore, MvcDataStore>();
            locator.RegisterSingle<IRecentlyPlayedGamesService, RecentlyPlayedGamesService>();
            locator.RegisterSingle<ISuggestedGamesService, SuggestedGamesService>();
            locator.RegisterSingle<RecentlyPlayedGamesModel>();
            locator.RegisterSingle<IGameViewModelDataStore, GameViewModelDataStore>();
            locator.RegisterSingle<IGameAdvisorService, GameAdvisorService>();
            locator.RegisterSingle<IGameAdvisorModel, GameAdvisorModel>();
            locator.RegisterSingle<IPpwApiClient, PpwApiClient>();
            locator.RegisterSingle<IPpwDataStore, PpwDataStore>();
            locator.RegisterSingle<IDailyRewardsCoordinator, DailyRewardsCoordinator>();
            locator.RegisterSingle<IPpwCoordinator, PpwCoordinator>();
            locator.RegisterSingle<IGamesCarouselCoordinator, GamesCarouselCoordinator>();
            locator.RegisterSingle<IGameLaunchPrepService, GameLaunchPrepService>();
            locator.RegisterSingle<IUserWalletService, UserWalletService>();
            locator.RegisterSingle<GameWebViewFactory>();

            locator.RegisterSingle<IGameCoordinator, GameCoordinator>();
            locator.RegisterSingle<ILobbyCoordinator, LobbyCoordinator>();
            locator.RegisterSingle<IFreeCreditCoordinator, FreeCreditCoordinator>();
            locator.RegisterSingle<ICasinoGameDetailsCoordinator, CasinoGameDetailsCoordinator>();
            locator.RegisterSingle<IEmbeddedGameCoordinator, EmbeddedGameCoordinator>();
            locator.RegisterSingle<ISliderGameCoordinator, SliderGameCoordinator>();
            locator.RegisterSingle<IIntegrationCoordinator, IntegrationCoordinator>();
            locator.RegisterSingle<IFirebaseJackpotCoordinatorV2, FirebaseJackpotCoordinatorV2>();

            locator.RegisterSingle<CasinoModule>();
            locator.RegisterSingle<ICasinoModule>(() => locator.Get<CasinoModule>());
        }
    }
}
