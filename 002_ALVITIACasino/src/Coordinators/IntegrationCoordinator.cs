namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.DataStores;
    using System;

    /// <summary>
    /// Starts the casino inside its host: the game store listens for the lobby's Pusher messages,
    /// and the lobby's channels are joined on login and the game session follows the login state.
    /// </summary>
    public class IntegrationCoordinator : IIntegrationCoordinator
    {
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IGameDataStore _gameDataStore;
        private readonly ILobbyCoordinator _lobbyCoordinator;
        private readonly IGameCoordinator _gameCoordinator;
        private bool _isStarted;

        public IntegrationCoordinator(ICasinoConfiguration casinoConfiguration, IGameDataStore gameDataStore, ILobbyCoordinator lobbyCoordinator, IGameCoordinator gameCoordinator)
        {
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _lobbyCoordinator = lobbyCoordinator ?? throw new ArgumentNullException(nameof(lobbyCoordinator));
            _gameCoordinator = gameCoordinator ?? throw new ArgumentNullException(nameof(gameCoordinator));
        }

        public void OnStart()
        {
            if (_isStarted)
                return;
            _isStarted = true;

            _gameDataStore.AddPusherMessageReceived();
            _casinoConfiguration.LoggedIn += (sender, e) =>
            {
                _lobbyCoordinator.SubscribeToCasinoLobbyPusherChannels();
                _gameCoordinator.ResumeSession();
            };
            _casinoConfiguration.AlreadyLoggedIn += (sender, e) => _lobbyCoordinator.SubscribeToCasinoLobbyPusherChannels();
            _casinoConfiguration.LoggedOut += (sender, e) => _gameCoordinator.SuspendSession();
        }
    }
}
