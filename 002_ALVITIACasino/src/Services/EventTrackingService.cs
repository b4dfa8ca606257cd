using System;
using System.Collections.Generic;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Casino.Services
{
    /// <summary>
    /// Sends the casino's analytics through the app's tracker. A lobby instance and a game launch
    /// instance each get a new id when started, and every later lobby or launch event carries it,
    /// so the events of one load or one launch can be joined.
    /// </summary>
    public class EventTrackingService : IEventTrackingService
    {
        public enum CasinoEventTrackingKeys
        {
            Embedded_Casino_Games,
            CasinoLobbyLoad,
            CasinoGameLaunch,
            CasinoGameSession,
            CasinoWidget,
            EzugiClientApiEvent,
            Failures,
            FirebaseJackpotEvent,
            GenericCasinoErrorAlert,
            HWS_LOAD_SUCCESS,
            Info,
            JackpotListenerExceptionOccured,
            ODR_LAUNCH_FAILURE,
            ODR_LAUNCH_INFO,
            ODR_LAUNCH_SUCCESS,
            ODR_RESOURCE_REUSE,
            PlayerContributedJackpotEvent,
            slider_games
        }

        private readonly IXamarinTracker _tracker;
        private Guid _lobbyInstanceGuid;
        private DateTime _lobbyStart;
        private DateTime _gameLaunchStart;
        private GameLaunchType _gameLaunchType = GameLaunchType.None;

        public EventTrackingService(IXamarinTracker tracker)
        {
            _tracker = tracker ?? throw new ArgumentNullException(nameof(tracker));
        }

        public Game GameLaunchGame { get; set; }
        public Guid GameLaunchInstanceGuid { get; private set; }
        public bool IsRecentlyPlayedWidgetPopulated { get; set; }

        public void TrackEvent(CasinoEventTrackingKeys eventTrackName = CasinoEventTrackingKeys.Embedded_Casino_Games, IDictionary<string, object> properties = null)
        {
            _tracker.TrackEvent(eventTrackName.ToString(), properties ?? new Dictionary<string, object>());
        }

        public void TrackGameEvent(string eventName, Game game, Dictionary<string, object> properties = null)
        {
            var props = WithGame(properties, game);
            props["eventInfo"] = eventName;
            TrackEvent(CasinoEventTrackingKeys.Embedded_Casino_Games, props);
        }

        public void TrackCasinoLobbyLoad(string lobbyLoadEvent, Dictionary<string, object> properties = null)
        {
            var props = WithLobby(properties);
            props["eventInfo"] = lobbyLoadEvent;
            TrackEvent(CasinoEventTrackingKeys.CasinoLobbyLoad, props);
        }

        public void TrackCasinoFirebaseJackpotLobbyFlow(string flowEvent, string flowId, Dictionary<string, object> properties = null)
        {
            var props = WithLobby(properties);
            props["eventInfo"] = flowEvent;
            props["flowId"] = flowId;
            TrackEvent(CasinoEventTrackingKeys.FirebaseJackpotEvent, props);
        }

        public void StartAndTrackNewCasinoLobbyInstance(Dictionary<string, object> properties = null)
        {
            _lobbyInstanceGuid = Guid.NewGuid();
            _lobbyStart = DateTime.UtcNow;
            TrackCasinoLobbyLoad("Casino lobby load started", properties);
        }

        public void TrackCasinoLobbyLoadSuccess()
        {
            TrackCasinoLobbyLoad("Casino lobby load success", new Dictionary<string, object>
            {
                ["DidSucceed"] = true,
                ["LoadTimeMs"] = (DateTime.UtcNow - _lobbyStart).TotalMilliseconds
            });
        }

        public void TrackCasinoLobbyFailureEvent(Dictionary<string, object> properties)
        {
            var props = WithLobby(properties);
            props["DidSucceed"] = false;
            TrackEvent(CasinoEventTrackingKeys.CasinoLobbyLoad, props);
        }

        public void TrackCasinoLobbyFailureEvent(string errorInfo, string methodName, string stackTrace)
        {
            TrackCasinoLobbyFailureEvent(new Dictionary<string, object>
            {
                ["eventInfo"] = errorInfo,
                ["MethodName"] = methodName,
                ["ExceptionStackTrace"] = stackTrace
            });
        }

        public void TrackCasinoLobbyFailureEvent(Exception exception, string methodName)
        {
            TrackCasinoLobbyFailureEvent(exception.Message, methodName, exception.StackTrace);
        }

        public void StartAndTrackNewCasinoGameLaunchInstance(Game game, GameLaunchType gameLaunchType, string context, string userKey, string lobbyLayout, Dictionary<string, object> properties = null)
        {
            GameLaunchInstanceGuid = Guid.NewGuid();
            GameLaunchGame = game;
            _gameLaunchType = gameLaunchType;
            _gameLaunchStart = DateTime.UtcNow;

            var props = WithLaunch(properties, context, lobbyLayout);
            props["eventInfo"] = "Casino game launch started";
            props["UserKey"] = userKey;
            TrackEvent(CasinoEventTrackingKeys.CasinoGameLaunch, props);
        }

        public void TrackCasinoGameLaunchSuccess(string context, bool isODR, string lobbyLayout)
        {
            var props = WithLaunch(null, context, lobbyLayout);
            props["eventInfo"] = "Casino game launch success";
            props["DidSucceed"] = true;
            props["ODR"] = isODR;
            props["LaunchTimeMs"] = (DateTime.UtcNow - _gameLaunchStart).TotalMilliseconds;
            TrackEvent(CasinoEventTrackingKeys.CasinoGameLaunch, props);
        }

        public void TrackCasinoGameLaunchFailure(string context, bool isODR, string lobbyLayout, Exception exception = null, Dictionary<string, object> properties = null)
        {
            TrackCasinoGameLaunchFailure(context, isODR, exception?.Message, exception?.StackTrace, lobbyLayout, properties);
        }

        public void TrackCasinoGameLaunchFailure(string context, bool isODR, string message, string stackTrace, string lobbyLayout, Dictionary<string, object> properties = null)
        {
            var props = WithLaunch(properties, context, lobbyLayout);
            props["eventInfo"] = "Casino game launch failure";
            props["DidSucceed"] = false;
            props["ODR"] = isODR;
            props["ExceptionMessage"] = message;
            props["ExceptionStackTrace"] = stackTrace;
            TrackEvent(CasinoEventTrackingKeys.CasinoGameLaunch, props);
        }

        public void TrackCasinoWidgetScrolledEvent(Dictionary<string, object> properties = null)
        {
            var props = WithLobby(properties);
            props["eventInfo"] = "Casino widget scrolled";
            TrackEvent(CasinoEventTrackingKeys.CasinoWidget, props);
        }

        public void TrackCasinoGameSessionEvent(Game game, string context, Dictionary<string, object> properties = null)
        {
            var props = WithGame(properties, game);
            props["context"] = context;
            props["GameLaunchInstanceGuid"] = GameLaunchInstanceGuid;
            TrackEvent(CasinoEventTrackingKeys.CasinoGameSession, props);
        }

        public void BrazeTrackCasinoGameExit(Game game)
        {
            TrackCasinoGameSessionEvent(game, "Casino game exit");
        }

        public void TrackSliderGameLaunchIllegalStates(string context, CasinoSliderGamesConfig casinoSliderGamesConfig)
        {
            TrackEvent(CasinoEventTrackingKeys.slider_games, new Dictionary<string, object>
            {
                ["eventInfo"] = "Slider game illegal state",
                ["context"] = context,
                ["SliderGameGuid"] = casinoSliderGamesConfig?.Blackjack?.Guid
            });
        }

        private Dictionary<string, object> WithLobby(Dictionary<string, object> properties)
        {
            var props = properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(properties);
            props["LobbyInstanceGuid"] = _lobbyInstanceGuid;
            return props;
        }

        private Dictionary<string, object> WithLaunch(Dictionary<string, object> properties, string context, string lobbyLayout)
        {
            var props = WithGame(properties, GameLaunchGame);
            props["GameLaunchInstanceGuid"] = GameLaunchInstanceGuid;
            props["GameLaunchType"] = _gameLaunchType.ToString();
            props["context"] = context;
            props["LobbyLayout"] = lobbyLayout;
            return props;
        }

        private static Dictionary<string, object> WithGame(Dictionary<string, object> properties, Game game)
        {
            var props = properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(properties);
            if (game != null)
            {
                props["GameGuid"] = game.Guid;
                props["GameName"] = game.Name;
                props["GameProvider"] = game.Provider;
            }
            return props;
        }
    }
}
