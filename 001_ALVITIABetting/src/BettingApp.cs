using System;
using System.ComponentModel;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Enterprise;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Betting
{
    /// <summary>
    /// Process-wide holder for the betting part: the host app's dependency locator, the bet slip
    /// state and its navigator, and the services the betting screens share. Instance stays null
    /// until InitializeInstance runs; each service is resolved from the locator on first read
    /// unless the host set it.
    /// </summary>
    public partial class BettingApp
    {
        public static BettingApp Instance { get; private set; }
        public IDependencyLocator DependencyLocator;

        /// <summary>
        /// Raised when the bet slip's selected outcomes change.
        /// </summary>
        public PropertyChangedEventHandler SelectedOutcomesChanged;

        /// <summary>
        /// True while a placement request is running.
        /// </summary>
        public bool IsPlacingBet { get; set; }

        /// <summary>
        /// Supplied by the host app; the betting views ask it whether light mode is on.
        /// </summary>
        public Func<bool> IsLightModeFeatureEnabled { get; set; } = () => false;

        /// <summary>
        /// Supplied by the host app; opens its customer service contact.
        /// </summary>
        public Action ContactCustomerService { get; set; } = () => { };

        public static BettingApp InitializeInstance(IDependencyLocator dependencyLocator)
        {
            // Each call replaces the shared Instance, so the most recent locator wins.
            Instance = new BettingApp();
            Instance.DependencyLocator = dependencyLocator;

            return Instance;
        }

        private T Resolve<T>(ref T field) where T : class => field ??= DependencyLocator?.Get<T>();

        private IBettingFeatureManagerHelper _featureManagerHelper;
        public IBettingFeatureManagerHelper FeatureManagerHelper { get => Resolve(ref _featureManagerHelper); set => _featureManagerHelper = value; }

        private IAppStorage _appStorage;
        public IAppStorage AppStorage { get => Resolve(ref _appStorage); set => _appStorage = value; }

        private IWagerApiClient _wagerApiClient;
        public IWagerApiClient WagerApiClient { get => Resolve(ref _wagerApiClient); set => _wagerApiClient = value; }

        private IBookieApiClient _bookieApiClient;
        public IBookieApiClient BookieApiClient { get => Resolve(ref _bookieApiClient); set => _bookieApiClient = value; }

        private IEnterpriseApiClient _enterpriseApiClient;
        public IEnterpriseApiClient EnterpriseApiClient { get => Resolve(ref _enterpriseApiClient); set => _enterpriseApiClient = value; }

        private ALVITIA.Ident.Native.Authentication.IAuthenticationModule _authenticationModule;
        public ALVITIA.Ident.Native.Authentication.IAuthenticationModule AuthenticationModule { get => Resolve(ref _authenticationModule); set => _authenticationModule = value; }

        private IBettingPermissionsModule _bettingPermissionsModule;
        public IBettingPermissionsModule BettingPermissionsModule { get => Resolve(ref _bettingPermissionsModule); set => _bettingPermissionsModule = value; }

        private INotEnoughFundsHelper _notEnoughFundsHelper;
        public INotEnoughFundsHelper NotEnoughFundsHelper { get => Resolve(ref _notEnoughFundsHelper); set => _notEnoughFundsHelper = value; }

        private IMyBetsService _betsService;
        public IMyBetsService BetsService { get => Resolve(ref _betsService); set => _betsService = value; }

        private ITeamLogoService _teamLogoService;
        public ITeamLogoService TeamLogoService { get => Resolve(ref _teamLogoService); set => _teamLogoService = value; }

        private INetworkMonitor _networkMonitor;
        public INetworkMonitor NetworkMonitor { get => Resolve(ref _networkMonitor); set => _networkMonitor = value; }

        private IAnalyticEventHandler _analyticEventHandler;
        public IAnalyticEventHandler AnalyticEventHandler { get => Resolve(ref _analyticEventHandler); set => _analyticEventHandler = value; }
    }
}
