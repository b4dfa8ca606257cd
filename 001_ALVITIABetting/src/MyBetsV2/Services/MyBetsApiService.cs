/*
 * Connects the My Bets screen to two backends: a push WebSocket client that supplies bet history
 * plus live event and score updates, and a bookie API whose HasKambiBets answer is cached in app
 * storage. WebSocketConnect opens the socket and hooks the reconnect and disconnect handlers.
 * GetShelbyBetsHistory then either starts the bets subscription, registering BetsUpdates as its
 * push callback, or fetches pages over a subscription that already exists. Pushed messages are
 * split into event and score updates and raised again as this class's events. One semaphore
 * serializes connecting with history fetches and a second serializes the cached HasKambiBets
 * lookup, while failed results and caught exceptions are logged, reported as analytic events and
 * turned into an empty response, null or a silent return.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Api.Shelby;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Misc;
using ALVITIA.Foundation;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.WebSockets;
using ALVITIA.Native.MyBetsV2;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.Constants;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Event = ALVITIA.Betting.Api.Shelby.Contracts.Event;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public class MyBetsApiService : IMyBetsApiService, IShelbyWebSocketNotificationService
    {
        private readonly IBookieApiClient _bookieApiClient;
        private readonly IShelbyPushWebSocketClient _shelbyPushWebSocketApiClient;
        private readonly IAppStorage _appStorage;
        private readonly IAuthenticationModule _authenticationService;
        private readonly MyBetsAnalyticContext _analyticAnalyticContext;
        /// <summary>
        /// Read from the static tracker on every access, so each report goes to whichever handler
        /// is set at that moment.
        /// </summary>
        private IAnalyticEventHandler _analyticHandler => AnalyticTracker.AnalyticHandler;

        public event Action Connected
        {
            add => _shelbyPushWebSocketApiClient.Connected += value;
            remove => _shelbyPushWebSocketApiClient.Connected -= value;
        }

        public event Action Disconnected
        {
            add => _shelbyPushWebSocketApiClient.Disconnected += value;
            remove => _shelbyPushWebSocketApiClient.Disconnected -= value;
        }

        private static readonly ILogger Log = LogManager.GetLogger(nameof(MyBetsApiService));
        /// <summary>
        /// Lets only one HasKambiBets lookup read or rewrite the cached value at a time.
        /// </summary>
        private readonly SemaphoreSlim _hasKambiBetsSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Shared by GetShelbyBetsHistory and WebSocketConnect, so a history fetch never runs while
        /// a connect attempt is in progress, and the reverse.
        /// </summary>
        private readonly SemaphoreSlim _webSocketSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Each event starts with an empty handler, so the class can raise it without a null check
        /// even when nothing has subscribed.
        /// </summary>
        public event Action<IEnumerable<EventUpdate>> EventUpdates = a => { };
        public event Action<IEnumerable<PointsMetaDataUpdate>> ScoreUpdates = a => { };
        public event Action OnWebSocketConnect = () => { };
        public event Action OnWebSocketReconnect = () => { };
        public event Action OnWebSocketConnectionLost = () => { };
        public event Action MessageSent = () => { };
        public event Action MessageReceived = () => { };

        public MyBetsApiService(IBookieApiClient bookieApiClient,
            IShelbyPushWebSocketClient shelbyPushWebSocketApiClient,
            IAppStorage appStorage,
            IAuthenticationModule authenticationService,
            MyBetsAnalyticContext analyticAnalyticContext)
        {
            _bookieApiClient = bookieApiClient;
            _shelbyPushWebSocketApiClient = shelbyPushWebSocketApiClient;
            _appStorage = appStorage;
            _authenticationService = authenticationService;
            _analyticAnalyticContext = analyticAnalyticContext;
        }

        /// <summary>
        /// Holds the socket semaphore for the whole fetch. When the user is logged out it skips the
        /// socket entirely and returns an empty, unsuccessful response whose NextToDate echoes
        /// startDate.
        /// </summary>
        public async Task<ShelbyBetsResponse> GetShelbyBetsHistory(int count = MyBetsV2Constants.NUMBER_OF_BETS,
            BetHistoryType type = BetHistoryType.all,
            DateTime? startDate = default)
        {
            try
            {
                await _webSocketSemaphore.WaitAsync();
                if (_authenticationService.IsLoggedIn)
                {
                    return await GetBetsHistory(count, type, startDate);
                }
                return new ShelbyBetsResponse
                {
                    Bets = Array.Empty<ShelbyBet>(),
                    Events = new Dictionary<string, Event>(),
                    NextToDate = startDate,
                    IsSuccess = false
                };
            }
            finally
            {
                _webSocketSemaphore.Release();
            }
        }

        /// <summary>
        /// Fetches over the socket and normalizes the outcome: a successful result has null Bets or
        /// Events replaced by empty collections, and anything else becomes an empty, unsuccessful
        /// response.
        /// </summary>
        private async Task<ShelbyBetsResponse> GetBetsHistory(int count = MyBetsV2Constants.NUMBER_OF_BETS,
            BetHistoryType type = BetHistoryType.all,
            DateTime? startDate = default)
        {
            // A socket that is still not connected after this wait takes the failure branch below.
            await WaitForWebSocketConnection();
            IOperationResult<ShelbyBetsResponse> response;
            if (_shelbyPushWebSocketApiClient.State == WebSocketClientState.Connected)
            {
                // MessageSent and MessageReceived are raised around the request whether it
                // succeeds or returns a failure result.
                MessageSent();

                // The first call on a connection starts the subscription with BetsUpdates as its
                // push callback, and later calls reuse it and only ask for a page; count is passed
                // only when starting the subscription.
                if (_shelbyPushWebSocketApiClient.HasInitializeBetsSubscription())
                {
                    var getBetsResult = await _shelbyPushWebSocketApiClient.GetBets(types: type, fromDate: startDate);
                    response = getBetsResult;
                }
                else
                {
                    var intializeBetsResult = await _shelbyPushWebSocketApiClient.InitializeBets(BetsUpdates,
                        type: type,
                        fromDate: startDate,
                        numberOfBets: count);
                    // The initial page counts as success only when it carries both Bets and
                    // Events; a successful call missing either becomes a failure result.
                    if (intializeBetsResult.IsSuccess && intializeBetsResult.Result?.Initial?.Bets != null &&
                        intializeBetsResult.Result.Initial.Events != null)
                    {
                        response = new OperationResult<ShelbyBetsResponse>(intializeBetsResult.Result.Initial);
                    }
                    else if (!intializeBetsResult.IsSuccess)
                    {
                        response = new OperationResult<ShelbyBetsResponse>(intializeBetsResult.Exception,
                            intializeBetsResult.Exception?.Message);
                    }
                    else
                    {
                        var ex = new Exception("Result or Initial is null");
                        response = new OperationResult<ShelbyBetsResponse>(ex, ex.Message);
                    }
                }
                MessageReceived();
            }
            else
            {
                var ex = new Exception("Result or Initial is null");
                response = new OperationResult<ShelbyBetsResponse>(ex, ex.Message);
            }

            // A successful call with a null Result falls through to the empty response with no
            // warning or analytic event, since only unsuccessful results are reported.
            if (response.IsSuccess && response != null && response.Result != null)
            {
                if (response.Result.Bets == null)
                {
                    response.Result.Bets = Array.Empty<ShelbyBet>();
                }

                if (response.Result.Events == null)
                {
                    response.Result.Events = new Dictionary<string, Event>();
                }

                return response.Result;
            }
            if (!response.IsSuccess)
            {
                Log.Warning("Failed retrieve bets history", response.Exception);
                _analyticHandler.HandleEvent(_analyticAnalyticContext
                    .MyBetsGetHistoryFailed(response.Exception?.Message));
            }

            // NextToDate keeps the requested startDate, so paging from it does not move forward.
            return new ShelbyBetsResponse
            {
                Bets = Array.Empty<ShelbyBet>(),
                Events = new Dictionary<string, Event>(),
                NextToDate = startDate,
                IsSuccess = false
            };
        }

        private async Task WaitForWebSocketConnection()
        {
            if (_shelbyPushWebSocketApiClient.State == WebSocketClientState.Connecting)
            {
                await _shelbyPushWebSocketApiClient.Connect();
            }
        }

        /// <summary>
        /// Returns true or false from a cached or fresh API answer, and null when the answer is
        /// unknown: logged out, a null API response or any exception. Only the logged-out check
        /// runs before the semaphore is taken.
        /// </summary>
        public async Task<bool?> HasKambiBets(BetHistoryType types = BetHistoryType.all)
        {
            if (!_authenticationService.IsLoggedIn)
            {
                _analyticHandler.HandleEvent(_analyticAnalyticContext.MyBetsHasKambiBetsFailed("Not logged in"));
                return null;
            }

            // Declared outside the try so the catch block can clear the same key.
            var storageKey = AppStorageSettingKey.HasKambiBets;
            try
            {
                await _hasKambiBetsSemaphore.WaitAsync();

                if (_appStorage.ContainsSetting(storageKey))
                {
                    var cacheValue =
                        JsonConvert.DeserializeObject<HasKambiBetsCache>(_appStorage.GetSetting<string>(storageKey));
                    // The cached answer is reused only when IsValid accepts it for the current
                    // visitor and active site experience; a null deserialization or a rejected
                    // entry is deleted before a fresh API call.
                    if (cacheValue != null && cacheValue.IsValid(_authenticationService.Identity.VisitorId,
                        ALVITIA.Gaming.ProductConfig.ProductConfigurationModule.ActiveSiteExperience))
                    {
                        return cacheValue.HasKambiBets;
                    }

                    await _appStorage.RemoveSetting(storageKey);
                }

                UserHasKambiBetsResponse response = await _bookieApiClient.HasKambiBets();

                if (response == null)
                {
                    _analyticHandler.HandleEvent(_analyticAnalyticContext.MyBetsHasKambiBetsFailed("API failed"));
                    return null;
                }

                // Records the time, the answer, the visitor and the site experience together,
                // tying the entry to this visitor and site.
                var cacheSerialized =
                    JsonConvert.SerializeObject(new HasKambiBetsCache(DateTimeOffset.Now, response.IsExist,
                        _authenticationService.Identity.VisitorId, ALVITIA.Gaming.ProductConfig.ProductConfigurationModule.ActiveSiteExperience));
                await _appStorage.SetSetting(storageKey, cacheSerialized);

                return response.IsExist;
            }
            catch (Exception ex)
            {
                Log.Info("Can not retrieve UserHasKambiBetsResponse", ex);
                _analyticHandler.HandleEvent(_analyticAnalyticContext.MyBetsHasKambiBetsFailed(ex.Message));

                // With the entry gone, the next call goes to the API.
                await _appStorage.RemoveSetting(storageKey);
            }
            finally
            {
                _hasKambiBetsSemaphore.Release();
            }

            return null;
        }

        /// <summary>
        /// Does nothing when logged out. Turns automatic reconnect on, then connects, or, when
        /// already connected, only raises OnWebSocketConnect again and rehooks the handlers; a
        /// socket still connecting returns without either. Connect failures are logged and
        /// reported, not rethrown.
        /// </summary>
        public async Task WebSocketConnect()
        {
            if (!_authenticationService.IsLoggedIn)
            {
                return;
            }

            await _webSocketSemaphore.WaitAsync();
            try
            {
                _shelbyPushWebSocketApiClient.Configuration.AutoReconnect = true;
                if (_shelbyPushWebSocketApiClient.State == WebSocketClientState.Connected ||
                    _shelbyPushWebSocketApiClient.State == WebSocketClientState.Connecting)
                {
                    if (_shelbyPushWebSocketApiClient.State == WebSocketClientState.Connected)
                    {
                        OnWebSocketConnect();
                        // Removing before adding keeps repeated calls from attaching OnReconnected
                        // and OnDisconnected twice, as long as the client's events follow the
                        // usual delegate rules.
                        _shelbyPushWebSocketApiClient.Reconnected -= OnReconnected;
                        _shelbyPushWebSocketApiClient.Reconnected += OnReconnected;
                        _shelbyPushWebSocketApiClient.Disconnected -= OnDisconnected;
                        _shelbyPushWebSocketApiClient.Disconnected += OnDisconnected;
                    }

                    return;
                }

                // OnWebSocketConnect is raised only after Connect completes without throwing.
                await WebSocketConnectImpl();
                OnWebSocketConnect();
                _shelbyPushWebSocketApiClient.Reconnected -= OnReconnected;
                _shelbyPushWebSocketApiClient.Reconnected += OnReconnected;
                _shelbyPushWebSocketApiClient.Disconnected -= OnDisconnected;
                _shelbyPushWebSocketApiClient.Disconnected += OnDisconnected;
            }
            catch (Exception ex)
            {
                Log.Info("Can not connect to WebSocket", ex);
                // Builds the failure event and, like the other failure paths, passes it
                // to the analytic handler.
                _analyticHandler.HandleEvent(_analyticAnalyticContext.MyBetsWebSocketConnectFailed(ex.Message));
            }
            finally
            {
                _webSocketSemaphore.Release();
            }
        }

        private async Task WebSocketConnectImpl()
        {
            await _shelbyPushWebSocketApiClient.Connect();
        }

        /// <summary>
        /// Stops automatic reconnect and unhooks the handlers and the BetsUpdates callback, but
        /// closes the socket only when the user is logged out; a logged-in user keeps an open
        /// connection that this class no longer listens to.
        /// </summary>
        public void WebSocketDisconnect()
        {
            _shelbyPushWebSocketApiClient.Configuration.AutoReconnect = false;
            _shelbyPushWebSocketApiClient.Reconnected -= OnReconnected;
            _shelbyPushWebSocketApiClient.Disconnected -= OnDisconnected;
            _shelbyPushWebSocketApiClient.UnsubscribeInitializeBets(BetsUpdates);
            if (!_authenticationService.IsLoggedIn)
            {
                _shelbyPushWebSocketApiClient.Disconnect();
            }
        }

        /// <summary>
        /// Push callback registered by InitializeBets. MessageReceived fires for every push, while
        /// EventUpdates and ScoreUpdates fire only when there is something to report, so an empty
        /// push raises neither.
        /// </summary>
        private void BetsUpdates(InitializeBetsPageResponse response)
        {
            MessageReceived();
            var events = GetEventUpdates(response);
            if (events.Any())
            {
                Log.Info($"Received event updates, events count - {events.Count()}");
                EventUpdates(events);
            }

            if (response.LegTrackingUpdate.AnyAndNotNull())
            {
                Log.Info($"Received leg score updates, legs count - {response.LegTrackingUpdate.Count()}");
                ScoreUpdates(response.LegTrackingUpdate);
            }
        }

        /// <summary>
        /// Merges one push into a flat list in the order changed, added, removed. Removed events
        /// arrive as bare IDs and become updates with IsLive false; for example 2 changed, 1 added
        /// and removed ID "e9" give 4 updates, the last being Id "e9", IsLive false. A null
        /// response, EventsUpdate or Data gives an empty list.
        /// </summary>
        private IEnumerable<EventUpdate> GetEventUpdates(InitializeBetsPageResponse response)
        {
            var eventsUpdate = new List<EventUpdate>();
            var eventsResponse = response?.EventsUpdate?.Data;
            if (eventsResponse == null)
            {
                return eventsUpdate;
            }

            // The nullable result is null when any link in the chain is missing, and that case is
            // skipped just like an empty list.
            bool? isEventsChanged = eventsResponse.Change?.Events?.Any();
            if (isEventsChanged.HasValue && isEventsChanged.Value)
            {
                eventsUpdate.AddRange(eventsResponse.Change.Events);
            }

            bool? isEventsAdded = eventsResponse.Add?.Events?.Any();
            if (isEventsAdded.HasValue && isEventsAdded.Value)
            {
                eventsUpdate.AddRange(eventsResponse.Add.Events);
            }

            bool? isEventsRemoved = eventsResponse.Remove?.Events?.Any();
            if (isEventsRemoved.HasValue && isEventsRemoved.Value)
            {
                eventsUpdate.AddRange(eventsResponse.Remove.Events.Select(eventId => new EventUpdate
                {
                    Id = eventId,
                    IsLive = false
                }));
            }
            return eventsUpdate;
        }

        /// <summary>
        /// Both handlers only turn client events into this class's own events, so subscribers need
        /// not attach to the client directly.
        /// </summary>
        private void OnDisconnected()
        {
            OnWebSocketConnectionLost();
        }

        private void OnReconnected()
        {
            OnWebSocketReconnect();
        }

        /// <summary>
        /// A missing setting counts as disabled; otherwise the stored bool is returned.
        /// </summary>
        public bool IsTrackingEnabled()
        {
            return _appStorage.ContainsSetting(AppStorageSettingKey.WebSocketTrackingEnabled) &&
                   _appStorage.GetSetting<bool>(AppStorageSettingKey.WebSocketTrackingEnabled);
        }
    }
}
