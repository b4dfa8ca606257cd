using ALVITIA.Identity.PlaySpans.Api;

namespace ALVITIA.Casino.DataStores
{
    using ALVITIA.Casino.Api.Clients.CasinoGames;
    using ALVITIA.Casino.Api.Clients.CasinoGames.Contracts;
    using ALVITIA.Casino.Api.Clients.Wiseau;
    using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
    using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Casino.Models.LiveLobbyEvents;
    using ALVITIA.Casino.Services.Pusher;
    using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
    using ALVITIA.Casino.Services.Pusher.Contracts.ProviderJackpotEvents;
    using ALVITIA.Native.Interfaces;
    using ALVITIA.Native.Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Category = ALVITIA.Casino.Models.Categories.Category;
    using FreeCreditHubGames = ALVITIA.Casino.Models.Games.FreeCreditHubGames;
    using FreeCredits = ALVITIA.Casino.Models.Games.FreeCredits;
    using Game = ALVITIA.Casino.Models.Games.Game;
    using Image = ALVITIA.Casino.Models.Image;
    using Menu = ALVITIA.Casino.Models.Games.Menu;
    using MiriLorJackpot = ALVITIA.Casino.Models.Games.MiriLorJackpot;

    /// <summary>
    /// The casino's game store: menus, categories and games from the catalogue service (Wiseau),
    /// kept in the game cache; playable games with their launch URLs; the MiriLor jackpots the
    /// categories carry, linked to their games and kept live from Pusher and Firebase events.
    /// </summary>
    public class GameDataStore : IGameDataStore
    {
        /// <summary>Pusher event names of the MiriLor jackpot messages on the lobby channels.</summary>
        public static class MiriLorJackpotEventNames
        {
            public const string Won = "Win";
            public const string PotStateChanged = "PotStateChanged";
            public const string PotStatesChanged = "PotStatesChanged";
            public const string GameDetailsChanged = "GameDetailsChanged";
            public const string GameStatusChanged = "GameStatusChanged";
            public const string PlayerOptStateChanged = "PlayerOptStateChanged";
            public const string PlayerOptedGames = "PlayerOptedGames";
            public const string GameCodeMatchingStateChanged = "GameCodeMatchingStateChanged";
        }

        private readonly IWiseauApiClient _wiseauApiClient;
        private readonly ICasinoGamesApiClient _casinoGamesApiClient;
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IPusherService _pusherService;
        private readonly IFirebaseJackpotModule _firebaseJackpotModule;

        private readonly ConcurrentDictionary<long, IEnumerable<Category>> _categoriesByMenu = new ConcurrentDictionary<long, IEnumerable<Category>>();
        private IEnumerable<Menu> _menus;
        private FreeCreditHubGames _freeCreditGames;
        private bool _isPusherMessageReceivedAdded;

        public GameDataStore(IWiseauApiClient wiseauApiClient,
            ICasinoGamesApiClient casinoGamesApiClient,
            ICasinoConfiguration casinoConfiguration,
            IPusherService pusherService,
            IFirebaseJackpotModule firebaseJackpotModule)
        {
            _wiseauApiClient = wiseauApiClient ?? throw new ArgumentNullException(nameof(wiseauApiClient));
            _casinoGamesApiClient = casinoGamesApiClient ?? throw new ArgumentNullException(nameof(casinoGamesApiClient));
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _pusherService = pusherService ?? throw new ArgumentNullException(nameof(pusherService));
            _firebaseJackpotModule = firebaseJackpotModule;
        }

        public Game SliderActiveStateCacheGame { get; private set; }

        public Game CachedSliderGame { get; set; }

        public GameCache GameCache { get; } = new GameCache();

        public Dictionary<string, List<Guid>> JpIdToGameIdListMapping { get; } = new Dictionary<string, List<Guid>>();

        public string FbJWT { get; set; }

        public string LobbyMatchedGamesFbPath { get; set; }

        public ConcurrentDictionary<string, MiriLorJackpot> JackpotMap { get; } = new ConcurrentDictionary<string, MiriLorJackpot>();

        public event EventHandler<PotAmountChangedEventArgs> FirebaseJackpotPotAmountChangedEventReceived;
        public event EventHandler<GameUnmatchedEventArgs> FirebaseJackpotGameUnmatchedEventReceived;
        public event EventHandler<JackpotStatusChangedEventArgs> FirebaseJackpotStatusChangedEventReceived;
        public event EventHandler<JackpotWonEventArgs> FirebaseJackpotWonEventReceived;
        public event EventHandler<System.EventArgs> RefreshChosenJackpotWidget;

        private bool IsODREnabled => _casinoConfiguration.DoLaunchODRGames;

        private string ClientKey(PlaySpan playSpan) => playSpan?.ClientKey ?? _casinoConfiguration.PlaySpanClientKey;

        #region Playable games

        public async Task<Game> GetDemonstrableGameAsync(Game game)
        {
            var response = await _wiseauApiClient.GetLaunchUrlAsync(new DemoGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, IsODREnabled), IsODREnabled);
            return ToPlayableGame(game, response);
        }

        public async Task<Game> GetFreeCreditsPlayableGameAsync(Game game, PlaySpan playSpan)
        {
            var accountGuid = game.FreeCreditAccount?.PublicAccountId ?? Guid.Empty;
            var response = await _wiseauApiClient.GetLaunchUrlAsync(new FreeCreditGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, ClientKey(playSpan), IsODREnabled, accountGuid), IsODREnabled);
            var playable = ToPlayableGame(game, response);
            playable.PusherChannel = response.PusherChannel;
            return playable;
        }

        public async Task<Game> GetUnifiedFreeCreditsPlayableGameAsync(Game game, PlaySpan playSpan)
        {
            var response = await _wiseauApiClient.GetLaunchUrlV2Async(new UnifiedFreeCreditGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, ClientKey(playSpan), IsODREnabled, null), IsODREnabled);
            var playable = CopyGame(game);
            playable.Uri = response.Uri;
            playable.PusherChannel = response.PusherChannel;
            if (response.MediaAssetsUrl != null)
                playable.MediaAssetsUrl = response.MediaAssetsUrl;
            return playable;
        }

        public async Task<Game> GetCashPlayableGameAsync(Game game, PlaySpan playSpan)
        {
            var response = await _wiseauApiClient.GetLaunchUrlAsync(new CashGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, ClientKey(playSpan), IsODREnabled), IsODREnabled);
            return ToPlayableGame(game, response);
        }

        public async Task<Game> GetMirilorMarketingJackpotPlayableGameAsync(Game game, PlaySpan playSpan)
        {
            var response = await _wiseauApiClient.GetLaunchUrlAsync(new CashGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, ClientKey(playSpan), IsODREnabled), IsODREnabled, isFendeFenJackpot: true);
            return ToPlayableGame(game, response);
        }

        public async Task<Game> GetPlayerContributedJackpotPlayableGameAsync(Game game, PlaySpan playSpan)
        {
            var response = await _wiseauApiClient.GetLaunchUrlAsync(new CashGameLaunchCommand(game.Guid, _casinoConfiguration.GameLobbyRedirectUri, ClientKey(playSpan), IsODREnabled), IsODREnabled, isPlayerContributedJackpot: true);
            return ToPlayableGame(game, response);
        }

        /// <summary>A copy of the lobby game that carries the launch URL and config of the response.</summary>
        private static Game ToPlayableGame(Game game, GameLaunchCommandResponse response)
        {
            if (response == null)
                return null;

            var playable = CopyGame(game);
            playable.Uri = response.Uri;
            var config = response.GameLaunchConfig;
            if (config != null)
                playable.GameLaunchConfig = new Models.Games.GameLaunchConfig(config.Game, config.Language, config.Ccy, config.Version, config.Interface, config.Token, config.Mode);
            if (response.MediaAssetsUrl != null)
                playable.MediaAssetsUrl = response.MediaAssetsUrl;
            if (!string.IsNullOrEmpty(response.ContentProvider))
                playable.ContentProvider = response.ContentProvider;
            return playable;
        }

        private static Game CopyGame(Game game) => new Game(game.Name)
        {
            Guid = game.Guid,
            Type = game.Type,
            Provider = game.Provider,
            ProviderGameId = game.ProviderGameId,
            ContentProvider = game.ContentProvider,
            CurrencyCode = game.CurrencyCode,
            Path = game.Path,
            IsActive = game.IsActive,
            Image = game.Image,
            State = game.State,
            Attributes = game.Attributes,
            MediaAssetsUrl = game.MediaAssetsUrl,
            ProviderJackpot = game.ProviderJackpot,
            MiriLorJackpot = game.MiriLorJackpot,
            PlaySpan = game.PlaySpan,
            FreeCreditAccount = game.FreeCreditAccount,
            RestrictedFreeCredits = game.RestrictedFreeCredits,
            UnrestrictedFreeCredits = game.UnrestrictedFreeCredits,
            LaunchBehavior = game.LaunchBehavior,
            IsDemoable = game.IsDemoable,
        };

        #endregion

        #region Menus, categories and games

        public async Task<IEnumerable<Menu>> GetMenusAsync(bool forceRefresh = false)
        {
            if (_menus != null && !forceRefresh)
                return _menus;

            var response = await _wiseauApiClient.GetMenusAsync();
            var menus = (response?.Menus ?? new List<Api.Clients.Wiseau.Contracts.Queries.Menu>())
                .Where(m => m.IsActive)
                .OrderBy(m => m.SortOrder)
                .Select(m => new Menu(m.Id, m.Name))
                .ToList();

            if (response != null)
                _menus = menus;

            return menus;
        }

        public async Task<IEnumerable<Category>> GetCategoriesAsync(long menuId, bool forceRefresh = false, bool tryAddGameToGameCache = true, bool doRetry = true, bool getPersonalizedSuggestedGames = false, bool getDynamicCategories = false)
        {
            if (!forceRefresh && _categoriesByMenu.TryGetValue(menuId, out var cached))
                return cached;

            var response = await _wiseauApiClient.GetCategoriesAsync(menuId, getPersonalizedSuggestedGames, _casinoConfiguration.DoNativeGamesFiltering, getDynamicCategories);
            if (response?.Categories == null && doRetry)
                response = await _wiseauApiClient.GetCategoriesAsync(menuId, getPersonalizedSuggestedGames, _casinoConfiguration.DoNativeGamesFiltering, getDynamicCategories);

            if (response?.Categories == null)
                return Enumerable.Empty<Category>();

            FbJWT = response.FbJWT ?? FbJWT;
            LobbyMatchedGamesFbPath = response.LobbyMatchedGamesFbPath ?? LobbyMatchedGamesFbPath;
            AddJackpots(response.Jackpots);

            var unrestricted = response.UnrestrictedFreeCredits == null ? null : new FreeCredits(response.UnrestrictedFreeCredits);
            var categories = response.Categories
                .Select(c => new Category(c.Id, c.Name, new Image(c.Images ?? new Dictionary<string, Uri>()),
                    (c.Games ?? Enumerable.Empty<Api.Clients.Wiseau.Contracts.Queries.Game>())
                        .Select(g => ToLobbyGame(g, unrestricted, tryAddGameToGameCache))
                        .ToList()))
                .ToList();

            _categoriesByMenu[menuId] = categories;
            LinkJackpotToGame();

            return categories;
        }

        public Task<IEnumerable<Category>> GetCategoriesAsync(Menu menu, bool forceRefresh = false) => GetCategoriesAsync(menu.Id, forceRefresh);

        public async Task<Game> GetGameAsync(Game game, bool forceRefresh = false)
        {
            if (!forceRefresh && GameCache.TryGetCachedGame(game.Guid, out var cached))
                return cached;

            var response = await _wiseauApiClient.GetGameAsync(game);
            return response?.Game == null ? null : ToLobbyGame(response.Game, null, true, replace: forceRefresh);
        }

        public async Task<Game> GetGameAsync(Guid gameGuid, bool forceRefresh = false)
        {
            if (!forceRefresh && GameCache.TryGetCachedGame(gameGuid, out var cached))
                return cached;

            var response = await _wiseauApiClient.GetGameAsync(gameGuid);
            return response?.Game == null ? null : ToLobbyGame(response.Game, null, true, replace: forceRefresh);
        }

        public async Task<Game> GetGameAsync(string gameAlias)
        {
            var response = await _wiseauApiClient.GetGameAsync(gameAlias);
            return response?.Game == null ? null : ToLobbyGame(response.Game, null, true);
        }

        public async Task<IEnumerable<Game>> GetRecentlyPlayedGamesAsync(int maxCount)
        {
            var response = await _wiseauApiClient.GetRecentlyPlayedGamesAsync(maxCount);
            var unrestricted = response?.UnrestrictedFreeCredits == null ? null : new FreeCredits(response.UnrestrictedFreeCredits);
            return (response?.Games ?? new List<Api.Clients.Wiseau.Contracts.Queries.Game>())
                .Where(g => g != null)
                .Take(maxCount)
                .Select(g => ToLobbyGame(g, unrestricted, true, replace: false))
                .ToList();
        }

        public async Task<FreeCreditHubGames> GetFreeCreditGamesAsync(bool forceRefresh = false)
        {
            if (_freeCreditGames != null && !forceRefresh)
                return _freeCreditGames;

            var response = await _wiseauApiClient.GetFreeCreditGamesAsync();
            if (response == null)
                return _freeCreditGames;

            AddJackpots(response.Jackpots);
            var games = (response.Games ?? Enumerable.Empty<Api.Clients.Wiseau.Contracts.Queries.Game>()).Select(g => ToLobbyGame(g, null, true, replace: true)).ToList();
            var upcoming = (response.UpcomingGames ?? Enumerable.Empty<Api.Clients.Wiseau.Contracts.Queries.Game>()).Select(g => new Game(g)).ToList();
            var unrestricted = (response.UnrestrictedFreeCredits ?? Enumerable.Empty<FreeCreditBalance>()).Select(f => new FreeCredits(f)).ToList();

            _freeCreditGames = new FreeCreditHubGames(games, upcoming, unrestricted);
            LinkJackpotToGame();
            return _freeCreditGames;
        }

        public Task<bool> UserPlayModeChangeAsync(PlayMode mode) => _casinoGamesApiClient.PostPlayModeChangeAsync(new UserPlayModeCommand(mode));

        /// <summary>
        /// The lobby game for a catalogue game. Added to the cache, the cached instance is the one
        /// handed out, so live updates reach every view of the game; a refresh replaces it.
        /// </summary>
        private Game ToLobbyGame(Api.Clients.Wiseau.Contracts.Queries.Game source, FreeCredits unrestricted, bool addToCache, bool replace = true)
        {
            var game = new Game(source);
            if (game.UnrestrictedFreeCredits == null && unrestricted != null)
                game.UnrestrictedFreeCredits = unrestricted;

            if (!addToCache)
                return game;

            if (GameCache.TryGetCachedGame(game.Guid, out var existing) && existing.MiriLorJackpot != null)
                game.MiriLorJackpot = existing.MiriLorJackpot;

            if (replace)
                GameCache.TryRemove(game.Guid);

            return GameCache.TryAdd(game, out var kept) ? game : kept;
        }

        #endregion

        #region Slider game

        public bool IsSliderGuid(Guid gameGuid) => TryParseSliderConfigGuid(out var sliderGuid) && sliderGuid == gameGuid;

        public bool TryParseSliderConfigGuid(out Guid guid) => Guid.TryParse(_casinoConfiguration.SliderGamesConfig?.Blackjack?.Guid, out guid);

        public async Task<bool> IsSliderGameActive(Guid gameGuid, bool forceRefresh = false)
        {
            var game = await GetGameAsync(gameGuid, forceRefresh);
            if (game != null)
                SliderActiveStateCacheGame = game;
            return game?.IsActive ?? false;
        }

        #endregion

        #region Jackpots

        private void AddJackpots(IEnumerable<Jackpot> jackpots)
        {
            foreach (var jackpot in jackpots ?? Enumerable.Empty<Jackpot>())
            {
                if (string.IsNullOrEmpty(jackpot?.Id))
                    continue;

                var model = new MiriLorJackpot(new Jackpot
                {
                    Id = jackpot.Id,
                    GameCodes = jackpot.GameCodes ?? new List<Guid>(),
                    Pots = jackpot.Pots ?? new List<Pot>(),
                    IsAutoOptIn = jackpot.IsAutoOptIn,
                    IsUserOptedIn = jackpot.IsUserOptedIn,
                    Details = jackpot.Details,
                    Title = jackpot.Title,
                    ContributionValue = jackpot.ContributionValue,
                    PlayerContributionPct = jackpot.PlayerContributionPct,
                    JackpotFbPath = jackpot.JackpotFbPath,
                });
                if (Version.TryParse(jackpot.MinAppVersion, out var minVersion))
                    model.MinAppVersionForJackpot = minVersion;

                JackpotMap[jackpot.Id] = model;
            }
        }

        /// <summary>The guids of the games a jackpot covers: its own game codes and the matched pairs.</summary>
        private IEnumerable<Guid> GameGuidsOf(MiriLorJackpot jackpot)
        {
            var guids = jackpot.GameGuids ?? Enumerable.Empty<Guid>();
            if (JpIdToGameIdListMapping.TryGetValue(jackpot.Id, out var matched))
                guids = guids.Concat(matched);
            return guids.Distinct();
        }

        private IEnumerable<Game> CachedGamesOf(MiriLorJackpot jackpot)
        {
            foreach (var guid in GameGuidsOf(jackpot))
                if (GameCache.TryGetCachedGame(guid, out var game))
                    yield return game;
        }

        public void LinkJackpotToGame()
        {
            foreach (var jackpot in JackpotMap.Values)
            {
                foreach (var game in CachedGamesOf(jackpot))
                {
                    if (ReferenceEquals(game.MiriLorJackpot, jackpot))
                        continue;
                    game.MiriLorJackpot = jackpot;
                    game.OnRefreshMiriLorJackpotGameModel();
                }
            }

            RefreshChosenJackpotWidget?.Invoke(this, System.EventArgs.Empty);
        }

        public void SetJpIdToGameIdListMapping(JackpotIdToGameIdList jackpotIdToGameIdList)
        {
            JpIdToGameIdListMapping.Clear();
            foreach (var pair in jackpotIdToGameIdList?.MatchedPairList ?? new JackpotIdToGameIdPairObject[0])
            {
                if (string.IsNullOrEmpty(pair?.JackpotId))
                    continue;
                if (!JpIdToGameIdListMapping.TryGetValue(pair.JackpotId, out var list))
                    JpIdToGameIdListMapping[pair.JackpotId] = list = new List<Guid>();
                if (!list.Contains(pair.GameId))
                    list.Add(pair.GameId);
            }

            LinkJackpotToGame();
        }

        public void SetUpObservers(string flowId)
        {
            if (_firebaseJackpotModule == null)
                return;

            _firebaseJackpotModule.EventTrackingId = flowId;
            foreach (var jackpot in JackpotMap.Values.Where(j => !string.IsNullOrEmpty(j.JackpotFbPath)))
            {
                _firebaseJackpotModule.ListenForJackpotStatusChangedEvent(jackpot.JackpotFbPath, jackpot.Id, FirebaseJackpotStatusChangedEvent);
                _firebaseJackpotModule.ListenForJackpotWonEvent(jackpot.JackpotFbPath, jackpot.Id, FirebaseJackpotWonEvent);
                foreach (var pot in jackpot.PotsList.ToList())
                    _firebaseJackpotModule.ListenForPotAmountChangedEvent(jackpot.JackpotFbPath, jackpot.Id, pot.PotId, FirebaseJackpotPotAmountChangedEvent);
            }

            if (!string.IsNullOrEmpty(LobbyMatchedGamesFbPath))
                _firebaseJackpotModule.ListenForGameUnmatchedEvent(LobbyMatchedGamesFbPath, FirebaseJackpotGameUnmatchedEvent);
        }

        public void FirebaseJackpotPotAmountChangedEvent(PotAmountChangedEventArgs potAmountChangedEventArgs)
        {
            if (JackpotMap.TryGetValue(potAmountChangedEventArgs.JackpotId ?? string.Empty, out var jackpot))
            {
                jackpot.SetMirilorJackpot(potAmountChangedEventArgs.PotId, null, potAmountChangedEventArgs.Amount);
                jackpot.ForceRefreshMiriLorJackpotAmount(potAmountChangedEventArgs);
            }

            FirebaseJackpotPotAmountChangedEventReceived?.Invoke(this, potAmountChangedEventArgs);
        }

        public void FirebaseJackpotGameUnmatchedEvent(GameUnmatchedEventArgs gameUnmatchedEventArgs)
        {
            if (JackpotMap.TryGetValue(gameUnmatchedEventArgs.JackpotId ?? string.Empty, out var jackpot))
            {
                jackpot.GameGuids?.Remove(gameUnmatchedEventArgs.GameGuid);
                if (JpIdToGameIdListMapping.TryGetValue(jackpot.Id, out var matched))
                    matched.Remove(gameUnmatchedEventArgs.GameGuid);
                jackpot.InvokeFirebaseJackpotGameUnmatched(gameUnmatchedEventArgs);
            }

            if (GameCache.TryGetCachedGame(gameUnmatchedEventArgs.GameGuid, out var game) && game.MiriLorJackpot != null
                && (jackpot == null || ReferenceEquals(game.MiriLorJackpot, jackpot)))
            {
                game.MiriLorJackpot = null;
                game.OnRefreshMiriLorJackpotGameModel();
            }

            FirebaseJackpotGameUnmatchedEventReceived?.Invoke(this, gameUnmatchedEventArgs);
            RefreshChosenJackpotWidget?.Invoke(this, System.EventArgs.Empty);
        }

        public void FirebaseJackpotStatusChangedEvent(JackpotStatusChangedEventArgs jackpotStatusChangedEventArgs)
        {
            if (JackpotMap.TryGetValue(jackpotStatusChangedEventArgs.JackpotId ?? string.Empty, out var jackpot))
            {
                if (!jackpot.SetMirilorJackpotStatus(jackpotStatusChangedEventArgs.Status))
                    jackpot.InvokeFirebaseJackpotEnded(jackpotStatusChangedEventArgs);
                RefreshGamesOf(jackpot);
            }

            InvokeFirebaseJackpotStatusChangedEvent(jackpotStatusChangedEventArgs);
            RefreshChosenJackpotWidget?.Invoke(this, System.EventArgs.Empty);
        }

        public void InvokeFirebaseJackpotStatusChangedEvent(JackpotStatusChangedEventArgs jackpotStatusChangedEventArgs)
        {
            FirebaseJackpotStatusChangedEventReceived?.Invoke(this, jackpotStatusChangedEventArgs);
        }

        public void FirebaseJackpotWonEvent(JackpotWonEventArgs e)
        {
            if (JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                jackpot.InvokeFirebaseWinEvent(e);

            FirebaseJackpotWonEventReceived?.Invoke(this, e);
        }

        public void UpdateProviderJackpots(List<Guid> guids, ProviderJackpot jackpot)
        {
            foreach (var guid in guids ?? new List<Guid>())
            {
                if (GameCache.TryGetCachedGame(guid, out var game))
                {
                    game.ProviderJackpot = jackpot;
                    game.OnRefreshProviderJackpotGameModel();
                }
            }
        }

        public void OnLiveLobbyEvent(LiveLobbySingleGameEvent lobbyEvent)
        {
            if (lobbyEvent == null || !GameCache.TryGetCachedGame(lobbyEvent.Guid, out var game))
                return;

            lobbyEvent.ApplyEvent(ref game);
            game.OnRefreshLiveLobbyGameModel();
        }

        private void RefreshGamesOf(MiriLorJackpot jackpot)
        {
            foreach (var game in CachedGamesOf(jackpot))
                game.OnRefreshMiriLorJackpotGameModel();
        }

        public void MiriLorJackpotWonEvent(WinEventArgs e)
        {
            if (JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                jackpot.InvokeWinEvent(e);
        }

        public void MiriLorJackpotPotStateChangedEvent(PotStateChangedEventArgs e)
        {
            if (!JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                return;

            jackpot.SetMirilorJackpot(e.PotId, null, e.Progressive);
            jackpot.ForceRefreshMiriLorJackpotAmount(new PotAmountChangedEventArgs { JackpotId = jackpot.Id, PotId = e.PotId, Amount = e.Progressive });
        }

        public void MiriLorJackpotGameDetailsChangedEvent(GameDetailsChangedEventArgs e)
        {
            if (!JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                return;

            jackpot.SetMirilorJackpotDetails(e);
            RefreshGamesOf(jackpot);
        }

        public void MiriLorJackpotGameStatusChangedEvent(GameStatusChangedEventArgs e)
        {
            if (!JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                return;

            if (!jackpot.SetMirilorJackpotStatus(e.Status))
                jackpot.InvokeJackpotEnded(e);
            RefreshGamesOf(jackpot);
            RefreshChosenJackpotWidget?.Invoke(this, System.EventArgs.Empty);
        }

        public void MiriLorJackpotGamePlayerOptStateChangedEvent(PlayerOptStateEventArgs e)
        {
            if (!JackpotMap.TryGetValue(e.JackpotId ?? string.Empty, out var jackpot))
                return;

            jackpot.SetUserOptIn(e.IsOptIn);
            RefreshGamesOf(jackpot);
        }

        public void MiriLorJackpotPlayerOptedGamesListUpdateEvent(PlayerOptedGamesArgs e)
        {
            var opted = new HashSet<string>((e.Games ?? new PlayerOptedGamesArgs.OptedGames[0]).Select(g => g.GameId), StringComparer.OrdinalIgnoreCase);
            foreach (var jackpot in JackpotMap.Values)
            {
                jackpot.SetUserOptIn(opted.Contains(jackpot.Id));
                RefreshGamesOf(jackpot);
            }
        }

        public void AddPusherMessageReceived()
        {
            if (_isPusherMessageReceivedAdded)
                return;
            _pusherService.PusherMessageReceived += OnPusherMessageReceived;
            _isPusherMessageReceivedAdded = true;
        }

        public void RemovePusherMessageReceived()
        {
            _pusherService.PusherMessageReceived -= OnPusherMessageReceived;
            _isPusherMessageReceivedAdded = false;
        }

        /// <summary>
        /// Maps a lobby Pusher message to its handler: MiriLor jackpot messages by event name,
        /// live lobby table events and provider jackpot updates by their own parsers.
        /// </summary>
        private void OnPusherMessageReceived(object sender, PusherMessageReceivedEventArgs e)
        {
            try
            {
                switch (e.EventName)
                {
                    case MiriLorJackpotEventNames.Won:
                        MiriLorJackpotWonEvent(JsonConvert.DeserializeObject<WinEventArgs>(e.Body));
                        return;
                    case MiriLorJackpotEventNames.PotStateChanged:
                        MiriLorJackpotPotStateChangedEvent(JsonConvert.DeserializeObject<PotStateChangedEventArgs>(e.Body));
                        return;
                    case MiriLorJackpotEventNames.PotStatesChanged:
                        foreach (var state in JsonConvert.DeserializeObject<PotStatesChangedEventArgs>(e.Body)?.PotStates ?? new PotStateChangedEventArgs[0])
                            MiriLorJackpotPotStateChangedEvent(state);
                        return;
                    case MiriLorJackpotEventNames.GameDetailsChanged:
                        MiriLorJackpotGameDetailsChangedEvent(JsonConvert.DeserializeObject<GameDetailsChangedEventArgs>(e.Body));
                        return;
                    case MiriLorJackpotEventNames.GameStatusChanged:
                        MiriLorJackpotGameStatusChangedEvent(JsonConvert.DeserializeObject<GameStatusChangedEventArgs>(e.Body));
                        return;
                    case MiriLorJackpotEventNames.PlayerOptStateChanged:
                        MiriLorJackpotGamePlayerOptStateChangedEvent(JsonConvert.DeserializeObject<PlayerOptStateEventArgs>(e.Body));
                        return;
                    case MiriLorJackpotEventNames.PlayerOptedGames:
                        MiriLorJackpotPlayerOptedGamesListUpdateEvent(JsonConvert.DeserializeObject<PlayerOptedGamesArgs>(e.Body));
                        return;
                }

                if (LiveLobbyEvent.TryGetLiveLobbyEventForNameAndArgs(e, out var liveLobbyEvent))
                {
                    if (liveLobbyEvent is RefreshImagesEvent refreshImages)
                    {
                        foreach (var guid in refreshImages.Guids ?? new List<Guid>())
                            if (GameCache.TryGetCachedGame(guid, out var game))
                                game.OnRefreshLiveLobbyImagesGameModel();
                    }
                    else
                    {
                        OnLiveLobbyEvent(liveLobbyEvent as LiveLobbySingleGameEvent);
                    }
                    return;
                }

                if (ProviderJackpotEvent.TryGetProviderJackpotEvent(e, out var providerJackpotEvent)
                    && providerJackpotEvent is ProviderJackpotUpdatedEvent updated)
                {
                    foreach (var details in updated.ProviderJackpots ?? new List<ProviderJackpotDetails>())
                        UpdateProviderJackpots(details.Guids, details.ProviderJackpot);
                }
            }
            catch (Exception)
            {
                // A message that does not parse leaves the store as it was.
            }
        }

        /// <summary>
        /// The widget's jackpot: of the valid jackpots with games in the lobby, the one with the
        /// largest pot.
        /// </summary>
        public MiriLorJackpot GetJPWidgetJackpot() => JackpotMap.Values
            .Where(j => j.IsValid && CachedGamesOf(j).Any())
            .OrderByDescending(j => j.TryGetLargestPotAmount() ?? 0)
            .FirstOrDefault();

        public Tuple<MiriLorJackpot, Game[]> GetJPWidgetData()
        {
            var jackpot = GetJPWidgetJackpot();
            return jackpot == null ? null : Tuple.Create(jackpot, CachedGamesOf(jackpot).Where(g => g.IsActive).ToArray());
        }

        #endregion
    }
}
