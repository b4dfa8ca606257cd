/*
 * Authenticates a Firebase jackpot module and sets up jackpot observers through the game data
 * store, which also supplies the JWT. StartsFirebaseFlow links jackpots to games, decides whether
 * to re-authenticate, and sets up observers for non-native callers; AddListeners updates the
 * matched-games path and observers without authenticating. Both run their work on one shared
 * TaskQueue, and a flag records whether a native caller has started the flow. Reset clears the
 * module and the store's jackpot map.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Services;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Collections.Generic;

namespace ALVITIA.Casino.Coordinators
{
    public class FirebaseJackpotCoordinatorV2 : IFirebaseJackpotCoordinatorV2
    {
        static readonly ILogger Log = LogManager.GetLogger(nameof(FirebaseJackpotCoordinatorV2));
        /// <summary>
        /// Both public entry points enqueue onto this same queue instance rather than running their
        /// bodies directly.
        /// </summary>
        readonly TaskQueue _taskQueue = new TaskQueue(1);
        readonly IFirebaseJackpotModule _firebaseJackpotModule;
        readonly IXamarinTracker _xamarinTracker;
        readonly IGameDataStore _gameDataStore;
        /// <summary>
        /// Set by a native call and never cleared in this class, not even by Reset.
        /// </summary>
        bool _fbEventsHaveBeenInitializedFromNative;

        public FirebaseJackpotCoordinatorV2(IFirebaseJackpotModule firebaseJackpotModule, IXamarinTracker xamarinTracker, IGameDataStore gameDataStore)
        {
            _firebaseJackpotModule = firebaseJackpotModule ?? throw new ArgumentNullException(nameof(firebaseJackpotModule));
            _xamarinTracker = xamarinTracker ?? throw new ArgumentNullException(nameof(xamarinTracker));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
        }

        public async Task StartsFirebaseFlow(string context, bool isCalledFromNative = false)
        {
            Log.Info($"Start firebase flow");
            await _taskQueue.EnqueueAndTryExecuteTaskAsync(async () =>
            {
                _gameDataStore.LinkJackpotToGame();

                if (isCalledFromNative)
                {
                    _fbEventsHaveBeenInitializedFromNative = true;
                }

                // Outcomes: a native call always re-authenticates; a non-native call
                // re-authenticates only while no native call has happened yet, and is skipped
                // after one has.
                if (!_fbEventsHaveBeenInitializedFromNative | isCalledFromNative)
                {
                    await ReinitializeAndAuthenticateAsync(context);
                }

                // Native calls never set up observers here; that is left to non-native calls and
                // AddListeners.
                if (!isCalledFromNative)
                {
                    _gameDataStore.SetUpObservers(context);
                }
            });
        }

        public async Task AddListeners(string lobbyMatchedGamesFbPath)
        {
            await _taskQueue.EnqueueAndTryExecuteTaskAsync(() =>
            {
                // A null path keeps the store's current path instead of clearing it.
                _gameDataStore.LobbyMatchedGamesFbPath = lobbyMatchedGamesFbPath ?? _gameDataStore.LobbyMatchedGamesFbPath;
                _gameDataStore.LinkJackpotToGame();
                // The module's EventTrackingId is the flow id from the last re-authentication, so
                // observers are tagged with that flow.
                _gameDataStore.SetUpObservers(_firebaseJackpotModule.EventTrackingId);
                return Task.CompletedTask;
            });
        }

        async Task ReinitializeAndAuthenticateAsync(string flowId)
        {
            Log.Info($"ReinitializeAndAuthenticateAsync");
            try
            {
                _firebaseJackpotModule.EventTrackingId = flowId;
                
                // The token is read from the data store; a failed decode is tracked and null is
                // passed to ReInitialize.
                var deserializedToken = DecodeFbJwt(_gameDataStore.FbJWT);
                
                _firebaseJackpotModule.ReInitialize(deserializedToken, _xamarinTracker, EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString());
                await _firebaseJackpotModule.SignInWithCustomTokenAsync(_gameDataStore.FbJWT);
            }
            catch (Exception e)
            {
                // Exceptions are tracked with the flow id and not rethrown, so the queued task
                // still completes.
                _xamarinTracker.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString(), new Dictionary<string, object>
                {
                    {"Exception", e.Message },
                    {"StackTrace", e.StackTrace },
                    {"Method", "ReinitializeAndAuthenticateAsync" },
                    {"FirebaseJackpotFlowId", flowId }
                }, false);
            }
        }

        DeserializedFbJwt DecodeFbJwt(string token)
        {
            try
            {
                var handler = new JwtSecurityTokenHandler();
                var decodedJwt = (JwtSecurityToken)handler.ReadToken(token);
                // The "claims" claim holds JSON text; First throws when it is absent and the catch
                // below reports it.
                return JsonConvert.DeserializeObject<DeserializedFbJwt>(decodedJwt.Claims.First(claim => claim.Type == "claims").Value);
            }
            catch (Exception e)
            {
                _xamarinTracker.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.FirebaseJackpotEvent.ToString(), new Dictionary<string, object>
                {
                    {"Exception", e.Message },
                    {"StackTrace", e.StackTrace },
                    {"Method", "DecodeFbJwt" }
                }, false);
                return null;
            }
        }

        public void Reset()
        {
            Log.Info($"Reset");
            _firebaseJackpotModule.Reset();
            // Empties the store's jackpot entries along with the module state.
            _gameDataStore.JackpotMap.Clear();
        }
    }
}
