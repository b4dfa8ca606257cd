/*
 * Game data contract for menus, categories and games in each play mode, plus slider game checks
 * and a game cache. It keeps jackpot state in a ConcurrentDictionary keyed by string, alongside a
 * jackpot-id-to-game-Guid mapping. Firebase and MiriLor jackpot updates enter through separate
 * entry methods, and a Received event exists for each of the four Firebase updates. It also
 * declares the same FbJWT and LobbyMatchedGamesFbPath properties as IFirebaseJackpotCoordinator.
 */
using ALVITIA.Identity.PlaySpans.Api;

namespace ALVITIA.Casino.DataStores
{
    using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
    using ALVITIA.Casino.Models.Categories;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
    using ALVITIA.Native.Models;
    using ALVITIA.Identity.PlaySpans;
    using System;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Threading.Tasks;
    using ALVITIA.Casino.Api.Clients.CasinoGames.Contracts;
    using ALVITIA.Casino.LocalGameLaunch;
    using ALVITIA.Casino.Models;
    using Game = ALVITIA.Casino.Models.Games.Game;
    using Menu = ALVITIA.Casino.Models.Games.Menu;
    using Category = ALVITIA.Casino.Models.Categories.Category;

    public interface IGameDataStore
    {
        /// <summary>
        /// Read-only, unlike CachedSliderGame below, which callers can also set.
        /// </summary>
        Game SliderActiveStateCacheGame { get; }

        Game CachedSliderGame { get; set; }

        GameCache GameCache { get; }

        /// <summary>
        /// Only the reference is read-only; the dictionary itself is a plain Dictionary, not the
        /// concurrent type used for JackpotMap.
        /// </summary>
        Dictionary<string, List<Guid>> JpIdToGameIdListMapping { get; }

        string FbJWT { get; set; }

        string LobbyMatchedGamesFbPath { get; set; }

        /// <summary>
        /// A ConcurrentDictionary, so single entries can be read and written from several threads
        /// without extra locking.
        /// </summary>
        ConcurrentDictionary<string, MiriLorJackpot> JackpotMap { get; }

        Task<Game> GetDemonstrableGameAsync(Game game);

        /// <summary>
        /// Both free credit variants take the game and a PlaySpan; the unified variant is a
        /// separate entry point with the same signature.
        /// </summary>
        Task<Game> GetFreeCreditsPlayableGameAsync(Game game, PlaySpan playSpan);

        Task<Game> GetUnifiedFreeCreditsPlayableGameAsync(Game game, PlaySpan playSpan);

        /// <summary>
        /// The cash, marketing jackpot and player-contributed jackpot variants share the same Game
        /// and PlaySpan parameters and each return a Task of Game.
        /// </summary>
        Task<Game> GetCashPlayableGameAsync(Game game, PlaySpan playSpan);

        Task<Game> GetMirilorMarketingJackpotPlayableGameAsync(Game game, PlaySpan playSpan);

        Task<Game> GetPlayerContributedJackpotPlayableGameAsync(Game game, PlaySpan playSpan);

        /// <summary>
        /// Returns the flat list of menus
        /// </summary>
        Task<IEnumerable<Menu>> GetMenusAsync(bool forceRefresh = false);

        /// <summary>
        /// Returns the flat list of categories and their respective games
        /// </summary>
        Task<IEnumerable<Category>> GetCategoriesAsync(long menuId, bool forceRefresh = false, bool tryAddGameToGameCache = true, bool doRetry = true, bool getPersonalizedSuggestedGames = false, bool getDynamicCategories = false);

        /// <summary>
        /// Overload taking a Menu instead of its id, with only forceRefresh. The long-id overload
        /// adds five more optional flags: tryAddGameToGameCache and doRetry default to true, the
        /// rest to false, so a call with only menuId passes true for both.
        /// </summary>
        Task<IEnumerable<Category>> GetCategoriesAsync(Menu menu, bool forceRefresh = false);

        void LinkJackpotToGame();

        /// <summary>
        /// flowId is a string, the same kind of value that
        /// IEventTrackingService.TrackCasinoFirebaseJackpotLobbyFlow takes.
        /// </summary>
        void SetUpObservers(string flowId);

        /// <summary>
        /// Firebase jackpot entry points; each takes the event-args type of the matching Received
        /// event declared below.
        /// </summary>
        void FirebaseJackpotPotAmountChangedEvent(PotAmountChangedEventArgs potAmountChangedEventArgs);

        void FirebaseJackpotGameUnmatchedEvent(GameUnmatchedEventArgs gameUnmatchedEventArgs);

        void FirebaseJackpotStatusChangedEvent(JackpotStatusChangedEventArgs jackpotStatusChangedEventArgs);

        /// <summary>
        /// Declared separately from FirebaseJackpotStatusChangedEvent, with the same argument type.
        /// </summary>
        void InvokeFirebaseJackpotStatusChangedEvent(JackpotStatusChangedEventArgs jackpotStatusChangedEventArgs);

        void FirebaseJackpotWonEvent(JackpotWonEventArgs e);

        /// <summary>
        /// These four events pair with the Firebase entry points above by argument type.
        /// </summary>
        event EventHandler<PotAmountChangedEventArgs> FirebaseJackpotPotAmountChangedEventReceived;
        event EventHandler<GameUnmatchedEventArgs> FirebaseJackpotGameUnmatchedEventReceived;
        event EventHandler<JackpotStatusChangedEventArgs> FirebaseJackpotStatusChangedEventReceived;
        event EventHandler<JackpotWonEventArgs> FirebaseJackpotWonEventReceived;

        /// <summary>
        /// Returns a game specified through the <see cref="Game"/> model
        /// </summary>
        /// <param name="game">Game being requested</param>
        /// <param name="forceRefresh">Forces a refresh of the Game from the Casino Service if true</param>
        Task<Game> GetGameAsync(Game game, bool forceRefresh = false);

        /// <summary>
        /// Returns a game specified through the game guid
        /// </summary>
        /// <param name="gameGuid">Game guid</param>
        /// <param name="forceRefresh">Forces a refresh of the Game from the Casino Service if true</param>
        Task<Game> GetGameAsync(Guid gameGuid, bool forceRefresh = false);

        /// <summary>
        /// Returns a game specified through a deeplink
        /// </summary>
        /// <param name="gameAlias">Game alias</param>
        Task<Game> GetGameAsync(string gameAlias);

        /// <summary>
        /// maxCount is an int cap on how many games are asked for.
        /// </summary>
        Task<IEnumerable<Game>> GetRecentlyPlayedGamesAsync(int maxCount);

        /// <summary>
        /// forceRefresh defaults to false.
        /// </summary>
        Task<FreeCreditHubGames> GetFreeCreditGamesAsync(bool forceRefresh = false);

        /// <summary>
        /// Returns a bool result for the requested PlayMode change.
        /// </summary>
        Task<bool> UserPlayModeChangeAsync(PlayMode mode);

        bool IsSliderGuid(Guid gameGuid);

        /// <summary>
        /// Follows the Try pattern: the return value says whether a Guid was obtained, and the Guid
        /// is written to guid.
        /// </summary>
        bool TryParseSliderConfigGuid(out Guid guid);

        /// <summary>
        /// Async slider check for a specific Guid; forceRefresh defaults to false.
        /// </summary>
        Task<bool> IsSliderGameActive(Guid gameGuid, bool forceRefresh = false);

        /// <summary>
        /// Applies one ProviderJackpot to a whole list of game Guids.
        /// </summary>
        void UpdateProviderJackpots(List<Guid> guids, ProviderJackpot jackpot);

        void OnLiveLobbyEvent(Models.LiveLobbyEvents.LiveLobbySingleGameEvent lobbyEvent);

        /// <summary>
        /// Entry points for MiriLor jackpot Pusher events.
        /// </summary>
        void MiriLorJackpotWonEvent(WinEventArgs e);

        /// <summary>
        /// Each MiriLor entry point takes its own event-args type from the MiriLor jackpot Pusher
        /// contracts.
        /// </summary>
        void MiriLorJackpotPotStateChangedEvent(PotStateChangedEventArgs e);

        void MiriLorJackpotGameDetailsChangedEvent(GameDetailsChangedEventArgs e);

        void MiriLorJackpotGameStatusChangedEvent(GameStatusChangedEventArgs e);

        void MiriLorJackpotGamePlayerOptStateChangedEvent(PlayerOptStateEventArgs e);

        void MiriLorJackpotPlayerOptedGamesListUpdateEvent(PlayerOptedGamesArgs e);

        /// <summary>
        /// Takes a JackpotIdToGameIdList, the counterpart to the read-only JpIdToGameIdListMapping
        /// property.
        /// </summary>
        void SetJpIdToGameIdListMapping(JackpotIdToGameIdList jackpotIdToGameIdList);

        /// <summary>
        /// Parameterless add and remove pair.
        /// </summary>
        void AddPusherMessageReceived();

        void RemovePusherMessageReceived();

        MiriLorJackpot GetJPWidgetJackpot();

        /// <summary>
        /// Returns the widget jackpot together with an array of games in one Tuple;
        /// GetJPWidgetJackpot returns the jackpot alone.
        /// </summary>
        Tuple<MiriLorJackpot, Game[]> GetJPWidgetData();

        /// <summary>
        /// Carries only System.EventArgs, so handlers receive no jackpot data with it.
        /// </summary>
        event EventHandler<System.EventArgs> RefreshChosenJackpotWidget;
    }
}
