/*
 * Connects the app to a JavaScript jackpot SDK hosted in a web view. SetWebView supplies the
 * bridge, and RegisterCallbacks subscribes to the SDK's named messages. ConnectToSdkAsync and the
 * feed methods call SDK functions by name. Incoming game and pot events can be fanned out per
 * game, are counted while a launched game is open, and are then republished through
 * MessagingCenter. Shared state is the bridge, the jackpot-to-game mapping and the launch-tracking
 * record, which StopGamesFeedOnLaunchingGameWebview creates and
 * StartGamesFeedOnDismissingGameWebView reports and clears. Every SDK call is skipped while no web
 * view is set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Casino.Coordinators
{
    public class BlueRibbonSDKCoordinator : IBlueRibbonSDKCoordinator
    {
        private IXamarinTracker _xamarinTracker;
        private IEventTrackingService _eventTrackingService;
        private BaseWebView _jackpotSDKBridge;
        private IGamingNetworkEngine _networkEngine;
        private IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Maps each jackpot id to the game ids that share it. GetJpIdToGameIdListMappingAsync
        /// rebuilds it, and it is read when jackpot-keyed events are split per game.
        /// </summary>
        private Dictionary<string, List<Guid>> _jpIdToGameIdListMapping;

        private const string PROD_OPERATOR_ID = "PROD_OPERATOR_ID_PLACEHOLDER";
        private const string PROD_BASE_SERVICE_URL = "https://api.bluerbn.com";

        private const string DEMO_OPERATOR_ID = "DEMO_OPERATOR_ID_PLACEHOLDER";
        private const string DEMO_BASE_SERVICE_URL = "https://api.demo00.bluerbn.com";

        #region sdk properties
        private BlueRibbonGameObject[] _activeJackpotGames;
        public event EventHandler<Guid> GamesFeedStopped;

        /// <summary>
        /// A product-config operator id wins when present. Otherwise the production constant is
        /// used when the current environment string equals the engine's Prod value, and the demo
        /// constant is used for any other environment.
        /// </summary>
        private string OperatorId => ProductConfigurationModule.ActiveProductConfig?.MiriLorJackpotOperatorId ?? (_networkEngine.CurrentEnvironmentString == _networkEngine.Prod ? PROD_OPERATOR_ID : DEMO_OPERATOR_ID);
        /// <summary>
        /// Picks the service base address with the same fallback order as OperatorId.
        /// </summary>
        private string BlueRibbonBaseServiceUrl => ProductConfigurationModule.ActiveProductConfig?.MiriLorJackpotBaseServiceUrl ?? (_networkEngine.CurrentEnvironmentString == _networkEngine.Prod ? PROD_BASE_SERVICE_URL : DEMO_BASE_SERVICE_URL);
        #endregion

        /// <summary>
        /// Records the game open in a game web view, so that jackpot events arriving after the feed
        /// was stopped for that launch can be measured.
        /// </summary>
        private class GameLaunchTracking
        {          
            public Game Game { get; private set; }
            public Guid GameLaunchInstanceGuid { get; private set; }
            public DateTime GameLaunchDateTime { get; private set; }
            /// <summary>
            /// Seconds from launch to the latest counted event, and each later event overwrites it;
            /// for example, an event 7.5 seconds after launch sets it to 7.5.
            /// </summary>
            public double Delta { get; set; }
            public int TotalEventCount { get; set; }

            public GameLaunchTracking(Game game, Guid gameLaunchInstanceGuid, DateTime gameLaunchDateTime) 
            {
                Game = game;
                GameLaunchInstanceGuid = gameLaunchInstanceGuid;
                GameLaunchDateTime = gameLaunchDateTime;
            }
        }
        private GameLaunchTracking _gameLaunchTracking;

        #region SDK Setup and initialei=zation
        public void SetWebView(BaseWebView webView)
        {
            _jackpotSDKBridge = webView;
            _jackpotSDKBridge.TrackName = "BlueRibbonJackpotEvent";
        }

        /// <summary>
        /// Resolves its collaborators from the app's dependency locator, so these services must be
        /// registered before this coordinator is constructed.
        /// </summary>
        public BlueRibbonSDKCoordinator()
        {
            _xamarinTracker = NativeApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            _eventTrackingService = NativeApp.Instance.DependencyLocator.Get<IEventTrackingService>();
            _networkEngine = NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
            _authenticationModule = NativeApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
        }

        /// <summary>
        /// Requires SetWebView first, or nothing is registered. Error reporting is always
        /// registered, raw event logging only behind its feature flag, and the jackpot event
        /// handlers only when casino jackpots are enabled.
        /// </summary>
        public void RegisterCallbacks()
        {
            if (_jackpotSDKBridge is null)
                return;

            this._jackpotSDKBridge.RegisterNativeCallback<string>("TRACK_ERROR", message =>
            {    
                TrackEvent("JackpotSDKError ", new Dictionary<string, object> { { "Message", message } });
            });

            if (FeatureManager.DKJP_EventBridgeLoggingEnabled())
            {
                this._jackpotSDKBridge.RegisterNativeCallback<string>("TRACK_EVENT", message =>
                {    
                    TrackEvent("JackpotSDKEvent ", new Dictionary<string, object> { { "Message", message } });
                });
            }

            // With jackpots disabled, SDK_INITIALIZED gets a handler that does nothing and no
            // jackpot handlers are registered, so no events reach MessagingCenter.
            if (!FeatureManager.IsCasinoJackpotsEnabled())
            {
                this._jackpotSDKBridge.RegisterNativeCallback("SDK_INITIALIZED", () =>
                {
                });
                return;
            }

            this._jackpotSDKBridge.RegisterNativeCallback("SDK_INITIALIZED", () =>
            {
                MessagingCenter.Send(this, DKGamingMessagingCenterKeys.DKJPSDK_INITIALIZED.ToString());
            });
            
            this._jackpotSDKBridge.RegisterNativeCallback<GamesFeedStartedArgs>("GAMES_FEED_STARTED", (args) =>
            {
                OnGamesFeedStarted(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<WinEventArgs>("WIN_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<PotStateChangedEventArgs>("POT_STATE_CHANGED_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            // A batch of pot updates is unpacked, and each entry takes the same path as a single
            // POT_STATE_CHANGED_EVENT.
            this._jackpotSDKBridge.RegisterNativeCallback<PotStatesChangedEventArgs>("POT_STATES_CHANGED_EVENT", (args) =>
            {
                Console.WriteLine(DateTime.Now + " JP0 Received " + args.PotStates.Length + " events from JPSDK");
                foreach (PotStateChangedEventArgs potStatesChangedEventArgs in args.PotStates)
                {
                    OnMiriLorJackpotEventReceived(potStatesChangedEventArgs);
                }
            });

            this._jackpotSDKBridge.RegisterNativeCallback<GameDetailsChangedEventArgs>("GAME_DETAILS_CHANGED_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<GameStatusChangedEventArgs>("GAME_STATUS_CHANGED_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<GameCodeMatchingStateChangedEventArgs>("GAME_CODE_MATCHING_STATE_CHANGED_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<PlayerOptStateEventArgs>("OPT_IN_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<PlayerOptStateEventArgs>("OPT_OUT_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });

            this._jackpotSDKBridge.RegisterNativeCallback<PlayerOptedGamesArgs>("PLAYER_OPTED_GAMES_EVENT", (args) =>
            {
                OnMiriLorJackpotEventReceived(args);
            });
        }

        /// <summary>
        /// With the jackpot-id flag on, a game-level event is replayed once for each game mapped to
        /// its jackpot id, by setting GameId on the same args object before each dispatch. For
        /// example, jackpot J1 mapped to g1 and g2 gives two dispatches, first with g1 and then
        /// with g2. An event whose jackpot id is unmapped is dropped. Other events, and all events
        /// when the flag is off, are dispatched unchanged.
        /// </summary>
        private void OnMiriLorJackpotEventReceived(MiriLorJackpotEventArgs args)
        {
            if (FeatureManager.DKJP_StartFeedWithJackpotId())
            {
                if (args is MiriLorJackpotGameEventArgs gameEventArgs)
                {
                    // Reads the mapping that GetJpIdToGameIdListMappingAsync filled in.
                    if (!_jpIdToGameIdListMapping.TryGetValue(gameEventArgs.JackpotId, out var gameIds))
                        return;

                     foreach (var gameId in gameIds)
                     {
                         gameEventArgs.GameId = gameId;
                         OnGameIdBaseEventReceived(gameEventArgs);
                     }
                    return;
                }                
            }

            OnGameIdBaseEventReceived(args);
        }

        private void OnGameIdBaseEventReceived(MiriLorJackpotEventArgs args)
        {
            // While a launch record exists, each game event for a game other than the launched one
            // updates the delta and increments the count. Events for the launched game itself are
            // not counted.
            if (FeatureManager.DKJP_StopFeedOnGameLaunchEnabled())
            {
                if (_gameLaunchTracking != null)
                {
                    if (args is MiriLorJackpotGameEventArgs gameEventArgs)
                    {
                        if (!gameEventArgs.GameId.Equals(_gameLaunchTracking.Game.Guid))
                        {
                            //launch tracking
                            _gameLaunchTracking.Delta = (DateTime.Now - _gameLaunchTracking.GameLaunchDateTime).TotalSeconds;
                            _gameLaunchTracking.TotalEventCount++;
                        }
                    }
                }
            }
            // Null args are reported as an SDK error and are not published.
            if (args is null)
            {
                TrackEvent("JackpotSDKError ", new Dictionary<string, object> { { "Message", "ALVITIA Jackpot Event Recieved with null event args" } });
                return;
            }

            // Subscribers receive the args under DKJP_EVENT_RECEIVED; with per-game fan-out this
            // runs once per mapped game, each time on the same object.
            MessagingCenter.Send(this, DKGamingMessagingCenterKeys.DKJP_EVENT_RECEIVED.ToString(), args);
        }

        /// <summary>
        /// Returns false when no bridge is set; otherwise returns whatever the SDK's
        /// hasGamesFeedStarted reports.
        /// </summary>
        private async Task<bool> HasGamesFeedStarted()
        {
            return this._jackpotSDKBridge != null && await this._jackpotSDKBridge.EvalJavascriptFunctionAsync<bool>("hasGamesFeedStarted");
        }

        public async Task<PlayerOptedGamesArgs> GetPlayerOptedGames()
        {
            return this._jackpotSDKBridge != null ? await this._jackpotSDKBridge.EvalJavascriptFunctionAsync<PlayerOptedGamesArgs>("getPlayerOptedGames") : null;
        }

        /// <summary>
        /// Swaps in a new empty mapping before querying the SDK, so the jackpot-id path drops
        /// events handled before the query completes or after an empty reply. Pairs are grouped by
        /// jackpot id: (J1,g1), (J1,g2) and (J2,g3) become J1→[g1,g2] and J2→[g3]. The returned
        /// dictionary is the same instance the coordinator keeps.
        /// </summary>
        public async Task<Dictionary<string, List<Guid>>> GetJpIdToGameIdListMappingAsync(Guid[] games)
        {
            _jpIdToGameIdListMapping = new Dictionary<string, List<Guid>>();

            var jpIdToGameIdListMapping = this._jackpotSDKBridge != null ? await this._jackpotSDKBridge.EvalJavascriptFunctionAsync<JackpotIdToGameIdList>("getJpIdToGameIdListMappingAsync", games) : null;
            // A missing result or a missing pair list leaves the mapping empty.
            if (jpIdToGameIdListMapping?.MatchedPairList == null)
                return _jpIdToGameIdListMapping;

            foreach (var kvp in jpIdToGameIdListMapping.MatchedPairList)
            {
                if (_jpIdToGameIdListMapping.ContainsKey(kvp.JackpotId))
                {
                    _jpIdToGameIdListMapping[kvp.JackpotId].Add(kvp.GameId);
                }
                else
                {
                    _jpIdToGameIdListMapping[kvp.JackpotId] = new List<Guid> { kvp.GameId };
                }
            }
            return _jpIdToGameIdListMapping;
        }

        /// <summary>
        /// Returns false without calling connectToSdkAsync when no bridge is set or the games feed
        /// has already started; otherwise it returns the SDK's result. Tokens may be null, and the
        /// user key is sent only when the user is logged in.
        /// </summary>
        public async Task<bool> ConnectToSdkAsync(MiriLorJackpotTokenResponse jackpotToken, string currencyCode)
        {
            var result = this._jackpotSDKBridge != null;
            if (result) result = !await HasGamesFeedStarted();
            return result && await this._jackpotSDKBridge.EvalJavascriptFunctionAsync<bool>
            (
                "connectToSdkAsync",
                OperatorId.ToString(),
                BlueRibbonBaseServiceUrl,
                jackpotToken?.FbJWT,
                jackpotToken?.UserJWT,
                _authenticationModule.IsLoggedIn ? _authenticationModule.Identity.UserKey.ToString() : null,
                currencyCode,
                FeatureManager.DKJP_PotStateChangedQueueEnabled()
            );
        }
        #endregion
        
        /// <summary>
        /// This method, StartGameFeed and StartGamesFeedOnDismissingGameWebView all call the same
        /// SDK function, passing jackpot ids or game ids, the user key when logged in, and the
        /// player-contribution flag.
        /// </summary>
        public void  StartJackpotFeed(string[] jackpotIds)
        {
            this._jackpotSDKBridge?.EvalJavascriptFunction("startGamesFeed", jackpotIds, _authenticationModule.IsLoggedIn ? _authenticationModule.Identity.UserKey.ToString() : null, FeatureManager.IsCasinoPlayerContributionJackpotsEnabled());
        }

        public void StartGameFeed(Guid[] gameIds)
        {
            this._jackpotSDKBridge?.EvalJavascriptFunction("startGamesFeed", gameIds, _authenticationModule.IsLoggedIn ? _authenticationModule.Identity.UserKey.ToString() : null, FeatureManager.IsCasinoPlayerContributionJackpotsEnabled());
        }

        /// <summary>
        /// If a launch was recorded, reports its game name, launch instance, last delta and event
        /// count, then clears the record before restarting the feed. Without an earlier
        /// StopGamesFeedOnLaunchingGameWebview call, nothing is reported.
        /// </summary>
        public void StartGamesFeedOnDismissingGameWebView(Guid[] games)
        {
            if (_gameLaunchTracking != null)
            {
                Dictionary<string, object> props = new Dictionary<string, object>
                {
                    { "CasinoGameLaunchName", _gameLaunchTracking.Game.Name },
                    { "CasinoGameLaunchInstanceGuid", _gameLaunchTracking.GameLaunchInstanceGuid },
                    { "DeltaSeconds", _gameLaunchTracking.Delta },
                    { "TotalEventCount", _gameLaunchTracking.TotalEventCount }
                };

                TrackEvent("Game launch tracking", props);

                _gameLaunchTracking = null;
            }

            this._jackpotSDKBridge?.EvalJavascriptFunction("startGamesFeed", games, _authenticationModule.IsLoggedIn ? _authenticationModule.Identity.UserKey.ToString() : null, FeatureManager.IsCasinoPlayerContributionJackpotsEnabled());
        }

        /// <summary>
        /// Stops the feed, then starts a fresh tracking record with the tracking service's current
        /// launch instance id and local time, replacing any earlier record without reporting it.
        /// GamesFeedStopped subscribers then receive the launched game's id.
        /// </summary>
        public void StopGamesFeedOnLaunchingGameWebview(Guid[] games, Game launchedGame)
        {
            this._jackpotSDKBridge?.EvalJavascriptFunction("stopGamesFeed", games);

            // launch tracking
            _gameLaunchTracking = new GameLaunchTracking(launchedGame, _eventTrackingService.GameLaunchInstanceGuid, DateTime.Now);

            GamesFeedStopped?.Invoke(this, launchedGame.Guid);
        }

        /// <summary>
        /// Stores the games the SDK reports as started.
        /// </summary>
        private void OnGamesFeedStarted(GamesFeedStartedArgs args)
        {
            // Set Active Jackpot Games
            _activeJackpotGames = args.StartedGames.Games;
        }

        public void ResetSDK()
        {
            if (this._jackpotSDKBridge != null)
                this._jackpotSDKBridge.EvalJavascriptFunction("reset");
        }

        /// <summary>
        /// Prefixes the dictionary's Message with the context, or sets it to "context: Unknown
        /// event." when there is none, editing the caller's dictionary in place, then sends it
        /// under one fixed event name. For example, context "JackpotSDKError " with message "boom"
        /// gives "JackpotSDKError : boom". Nothing is sent when no tracker was resolved.
        /// </summary>
        private void TrackEvent(string context, Dictionary<string, object> props)
        {
            if (_xamarinTracker != null)
            {

                if (props.ContainsKey("Message"))
                {
                    props["Message"] = context + ": " + props["Message"];
                }
                else
                {
                    props["Message"] = context + ": Unknown event.";
                }

                _xamarinTracker.TrackEvent("BlueRibbonJackpotEvent", props);
            }
        }
    }
}
