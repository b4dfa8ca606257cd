/*
 * Event tracking contract for casino games, lobby loads, Firebase jackpot lobby flows, widget
 * scrolls, game sessions and illegal slider launch states. It holds the game and the instance Guid
 * of the current game launch, plus a flag for the recently played widget. Most methods take an
 * optional properties dictionary that defaults to null; TrackCasinoLobbyFailureEvent is the
 * exception, with one overload that requires it and two that take none.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Casino.Models.Games;
    using System;
    using System.Collections.Generic;
    using static ALVITIA.Casino.Services.EventTrackingService;

    public interface IEventTrackingService
    {
        Game GameLaunchGame { get; set; }

        /// <summary>
        /// Get-only here, unlike GameLaunchGame, which callers can also set.
        /// </summary>
        Guid GameLaunchInstanceGuid { get; }

        bool IsRecentlyPlayedWidgetPopulated { get; set; }

        /// <summary>
        /// Both parameters are optional; a call with no arguments tracks the Embedded_Casino_Games
        /// key.
        /// </summary>
        void TrackEvent(CasinoEventTrackingKeys eventTrackName = CasinoEventTrackingKeys.Embedded_Casino_Games, IDictionary<string, object> properties = null);
        void TrackGameEvent(string eventName, Game game, Dictionary<string, object> properties = null);
        void TrackCasinoLobbyLoad(string lobbyLoadEvent, Dictionary<string, object> properties = null);
        void TrackCasinoFirebaseJackpotLobbyFlow(string flowEvent, string flowId, Dictionary<string, object> properties = null);
        void StartAndTrackNewCasinoLobbyInstance(Dictionary<string, object> properties = null);
        void TrackCasinoLobbyLoadSuccess();
        void TrackCasinoLobbyFailureEvent(Dictionary<string, object> properties);
        /// <summary>
        /// The three failure overloads take a properties dictionary, error info with method name
        /// and stack trace, or an Exception with method name.
        /// </summary>
        void TrackCasinoLobbyFailureEvent(string errorInfo, string methodName, string stackTrace);
        void TrackCasinoLobbyFailureEvent(System.Exception exception, string methodName);
        void TrackCasinoGameLaunchSuccess(string context, bool isODR, string lobbyLayout);
        void StartAndTrackNewCasinoGameLaunchInstance(Game game, GameLaunchType gameLaunchType, string context, string userKey, string lobbyLayout, Dictionary<string, object> properties = null);
        /// <summary>
        /// The two launch failure overloads take either an optional Exception or message and stack
        /// trace strings; both accept optional properties.
        /// </summary>
        void TrackCasinoGameLaunchFailure(string context, bool isODR, string lobbyLayout, System.Exception exception = null, Dictionary<string, object> properties = null);
        void TrackCasinoGameLaunchFailure(string context, bool isODR, string message, string stackTrace, string lobbyLayout, Dictionary<string, object> properties = null);
        void TrackCasinoWidgetScrolledEvent(Dictionary<string, object> properties = null);
        void TrackCasinoGameSessionEvent(Game game, string context, Dictionary<string, object> properties = null);
        void BrazeTrackCasinoGameExit(Game game);
        void TrackSliderGameLaunchIllegalStates(string context, ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models.CasinoSliderGamesConfig casinoSliderGamesConfig);
    }
}
