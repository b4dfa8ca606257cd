/*
 * Turns a lobby Game into a launchable one, either a demo or a real-money variant, and reports
 * failures through the GameLaunchFailed event instead of throwing. PrepareCashGameAsync picks one
 * of five preparation paths from the free-credit flags and the game's jackpot data. Each path
 * first runs CheckLocationAndPermissionAsync, then asks the game data store for a playable copy
 * and stamps it with the current play span. Pusher subscriptions are added along the way so later
 * pushes for the user and for free credits reach the app. Callers get null when a step throws or
 * the location check rejects the launch, and should listen to the event for the reason.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.DataStores.JackpotDataStore;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Services
{
    public class GameLaunchPrepService : IGameLaunchPrepService
    {
        /// <summary>
        /// Supplies the location check itself and the name of the user pusher channel.
        /// </summary>
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IGameDataStore _gameDataStore;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly IPusherService _pusherService;
        /// <summary>
        /// Source of the play span stamped on every prepared cash or free-credit game.
        /// </summary>
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IGeoLocationModule _geoLocationModule;
        /// <summary>
        /// Its location permission state is read to pick a failure reason, and it is logged in
        /// every location failure event.
        /// </summary>
        private readonly IPermissionStateHelper _permissionStateHelper;
        private readonly IJackpotDataStore _jackpotDataStore;
        /// <summary>
        /// Consulted only when choosing a failure reason, and only after the location and
        /// permission states show nothing wrong.
        /// </summary>
        private readonly IRestrictedPlayspanHelper _restrictedPlayspanHelper;

        /// <summary>
        /// Raised with either the failing game and its exception, a text-only reason, or a reason
        /// plus diagnostic properties. No method here rethrows after raising it; each returns null
        /// or false instead.
        /// </summary>
        public event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;

        public GameLaunchPrepService(ICasinoConfiguration casinoConfiguration,
            IGameDataStore gameDataStore,
            IEventTrackingService eventTrackingService,
            IPusherService pusherService,
            IPlaySpanModule playSpanModule,
            IGeoLocationModule geoLocationModule,
            IPermissionStateHelper permissionStateHelper,
            IJackpotDataStore jackpotDataStore,
            IRestrictedPlayspanHelper restrictedPlayspanHelper)
        {
            // Every dependency is required, so a null argument fails construction at once instead
            // of surfacing later as a NullReferenceException in the middle of a launch.
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _gameDataStore = gameDataStore ?? throw new ArgumentNullException(nameof(gameDataStore));
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
            _pusherService = pusherService ?? throw new ArgumentNullException(nameof(pusherService));
            _playSpanModule = playSpanModule ?? throw new ArgumentNullException(nameof(playSpanModule));
            _geoLocationModule = geoLocationModule ?? throw new ArgumentNullException(nameof(geoLocationModule));
            _permissionStateHelper = permissionStateHelper ?? throw new ArgumentNullException(nameof(permissionStateHelper));
            _jackpotDataStore = jackpotDataStore ?? throw new ArgumentNullException(nameof(jackpotDataStore));
            _restrictedPlayspanHelper = restrictedPlayspanHelper ?? throw new ArgumentNullException(nameof(restrictedPlayspanHelper));
        }

        /// <summary>
        /// Demo launches skip the location and permission check entirely. The data store supplies
        /// the demonstrable copy, and any exception becomes a GameLaunchFailed event with a null
        /// result.
        /// </summary>
        public async Task<Game> PrepareDemoGameAsync(Game game)
        {
            try
            {
                return await _gameDataStore.GetDemonstrableGameAsync(game);
            }
            catch(Exception ex)
            {
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(game, ex));
                return null;
            }
        }

        /// <summary>
        /// Branch order matters: free credit wins over jackpots, and the unified free-credit path
        /// needs both flags set. Example: isFreeCreditGame true with isUnifiedFreeCreditEnabled
        /// false goes to PrepareFreeCreditGameAsync with the passed channel. Both flags false with
        /// a valid player-contribution jackpot and no ProviderJackpot goes to the
        /// player-contributed path. Anything else is a plain cash launch.
        /// </summary>
        public async Task<Game> PrepareCashGameAsync(Game game, string freeCreditPusherChannel = "",  bool isFreeCreditGame = false, bool isUnifiedFreeCreditEnabled = false)
        {
            try
            {
                Game preparedGame;
                if (isFreeCreditGame && isUnifiedFreeCreditEnabled)
                {
                    preparedGame = await PrepareUnifiedFreeCreditGameAsync(game);
                }
                else if (isFreeCreditGame)
                {
                    preparedGame = await PrepareFreeCreditGameAsync(game, freeCreditPusherChannel);
                }
                else if ((game.MiriLorJackpot?.IsValid ?? false) && game.ProviderJackpot == null)
                {
                    // Reached only for a valid in-house jackpot when no provider jackpot is
                    // attached. The jackpot's own type then decides between the player-contributed
                    // and the marketing flow.
                    if (game.MiriLorJackpot.IsPlayerContributionJackpot())
                    {
                        preparedGame = await PreparePlayerContributedJackpotCashGameAsync(game);
                    }
                    else
                    {
                        preparedGame = await PrepareMarketingJackpotCashGameAsync(game);
                    }
                }
                else
                {
                    preparedGame = await PrepareJustCashGameAsync(game);
                }

                // Runs after every branch, including those that returned null after a failed
                // location check, so the user channel is subscribed whenever no exception escaped.
                // IsSubscribed keeps it from being subscribed twice.
                if(!_pusherService.IsSubscribed(_casinoConfiguration.CasinoUserPusherChannel))
                {
                    _pusherService.Subscribe(_casinoConfiguration.CasinoUserPusherChannel);
                }

                return preparedGame;
            }
            catch (Exception ex)
            {
                // Exceptions from the private helpers land here. The player-contributed path
                // catches its own exceptions and returns null itself, so it never reaches this
                // block.
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(game, ex));
                return null;
            }
        }

        /// <summary>
        /// Also callable directly with doOptIn true to opt the player in before launching. The
        /// opt-in request is sent only after the location check passes, and a negative or missing
        /// response raises a text-only failure and returns null.
        /// </summary>
        public async Task<Game> PreparePlayerContributedJackpotCashGameAsync(Game game, bool doOptIn = false)
        {
            try
            {
                if (!await CheckLocationAndPermissionAsync())
                {
                    return null;
                }

                if (doOptIn)
                {
                    // Here game.MiriLorJackpot is dereferenced without a null check, so opting in
                    // assumes the game carries a jackpot.
                    var optInResponse = await _jackpotDataStore.OptInPlayerToJackpotGameAsync(game.Guid);

                    if (optInResponse?.IsOptIn ?? false)
                    {
                        // Marking the local game as opted-in lets the eligibility test further
                        // down choose the jackpot launch without the pause.
                        game.MiriLorJackpot.UserOptIn = MiriLorJackpot.UserOptInStatus.OptedIn;
                    }
                    else
                    {
                        GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs("Failed to opt-in to player contributed jackpot", true));
                        return null;
                    }
                }

                // Subscribe in case user is not on lobby yet
                if (!_pusherService.IsSubscribed(_casinoConfiguration.CasinoUserPusherChannel))
                {
                    _pusherService.Subscribe(_casinoConfiguration.CasinoUserPusherChannel);
                }

                // The play span is read once and reused both for the data store request and for
                // stamping the result, even after the delay below.
                var playSpan = _playSpanModule.Playspan;
                Game playableGame;

                if (game.MiriLorJackpot != null && game.MiriLorJackpot.IsValid && game.MiriLorJackpot.IsPlayerContributionJackpot())
                {
                    // Only an Unknown status triggers the pause. OptedIn skips it, and any other
                    // status falls through to a plain cash launch below.
                    if (game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.Unknown)
                    {
                        // wait for 3 seconds in case user opts in meanwhile
                        await Task.Delay(3000);
                        // Swapping in the cached copy lets an opt-in that arrived during the pause
                        // be seen by the check below. If the game is not cached, the original
                        // stays, and its Unknown status leads to a plain cash launch.
                        if (this._gameDataStore.GameCache.TryGetCachedGame(game.Guid, out var cachedGame))
                        {
                            game = cachedGame;
                        }
                    }

                    // Re-checked with null-safe access because the game may now be the cached
                    // copy, whose jackpot data can differ from what was tested above.
                    if ((game.MiriLorJackpot?.IsValid ?? false) && game.MiriLorJackpot.IsPlayerContributionJackpot() && game.MiriLorJackpot.UserOptIn == MiriLorJackpot.UserOptInStatus.OptedIn)
                    {
                        try
                        {
                            playableGame = await _gameDataStore.GetPlayerContributedJackpotPlayableGameAsync(game, playSpan);

                            if (playableGame == null)
                            {
                                // Treating a null result as an exception routes it into the same
                                // tracking and plain-cash fallback as a thrown error.
                                throw new Exception("variable playableGame is null.");
                            }
                        }
                        catch (Exception ex)
                        {
                            _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Failures, new Dictionary<string, object>
                            {
                                {"ErrorInfo", "Jackpot game launch failure" },
                                {"ErrorMessage", $"Exception: {ex.Message}" },
                                {"MethodName", $"PrepareCashGameAsync" },
                                {"StackTrace", Environment.StackTrace },
                                {"eventInfo", "Embedded Casino Games"}
                            });

                            // A failed jackpot launch falls back to an ordinary cash launch. If
                            // this call throws too, the outer catch reports it and returns null.
                            playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);

                        }

                    }
                    else
                    {
                        playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);
                    }
                }
                else
                {
                    playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);
                }
                playableGame.PlaySpan = playSpan;

                return playableGame;
            }
            catch (Exception ex)
            {
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(game, ex));
                return null;
            }
        }

        /// <summary>
        /// Returns CheckLocationAsync's result unchanged and only adds reporting on failure. The
        /// reason is the first matching check in order, and the generic text is kept when none
        /// match. For example, a verified location whose location permission is Restricted reports
        /// "Permission is restricted". The event also carries the geolocation logging context, the
        /// restricted reason and the permission state for diagnostics.
        /// </summary>
        public async Task<bool> CheckLocationAndPermissionAsync()
        {
            var checkLocationSucceeded = await _casinoConfiguration.CheckLocationAsync();

            if (!checkLocationSucceeded)
            {
                string reason = "Invalid location/permission";
                if (_geoLocationModule.CurrentGeolocationStatus.Context != Ident.Location.Models.GeolocationContext.VerifiedLocation)
                {
                    reason = "Location is restricted";
                }
                else if (_permissionStateHelper.GetState(PermissionType.Location) == PermissionState.PlayStoreBlocked)
                {
                    reason = "Permission PlayStore Blocked";
                }
                else if (_permissionStateHelper.GetState(PermissionType.Location) == PermissionState.Restricted)
                {
                    reason = "Permission is restricted";
                }
                else if (_permissionStateHelper.GetState(PermissionType.Location) == PermissionState.ViewOnly)
                {
                    reason = "Permission is view only";
                }
                else if (_restrictedPlayspanHelper.CheckIfActionIsBlocked(DKPermissions.AppCasinoPermissionPlay))
                {
                    reason = "Playspan is restricted";
                }

                // Raised before false is returned, so the callers, which just return null, leave
                // the reporting to this event.
                GameLaunchFailed?.Invoke(this, new GameLaunchFailedEventArgs(null, reason, null,
                new Dictionary<string, object>
                {
                    {"GeolocationFailureContext", _geoLocationModule.LoggingContext},
                    {"GeolocationRestrictedReason", _geoLocationModule.CurrentGeolocationContextRestrictedReason.ToString()},
                    {"PermissionState", _permissionStateHelper.GetState(PermissionType.Location).ToString()}
                }));
            }

            return checkLocationSucceeded;
        }

        /// <summary>
        /// Plain real-money path: location check, then a cash playable game stamped with the play
        /// span read here.
        /// </summary>
        private async Task<Game> PrepareJustCashGameAsync(Game game)
        {
            if (!await CheckLocationAndPermissionAsync())
            {
                return null;
            }

            var playSpan = _playSpanModule.Playspan;
            Game playableGame;

            playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);

            playableGame.PlaySpan = playSpan;
            return playableGame;
        }

        /// <summary>
        /// Same as the plain path, but it requests a free-credits playable game and subscribes the
        /// caller-supplied channel, skipping an empty or already subscribed one.
        /// </summary>
        private async Task<Game> PrepareFreeCreditGameAsync(Game game, string freeCreditPusherChannel)
        {
            if (!await CheckLocationAndPermissionAsync())
            {
                return null;
            }

            var playSpan = _playSpanModule.Playspan;
            Game playableGame;

            playableGame = await _gameDataStore.GetFreeCreditsPlayableGameAsync(game, playSpan);

            if (!string.IsNullOrEmpty(freeCreditPusherChannel) && !_pusherService.IsSubscribed(freeCreditPusherChannel))
            {
                _pusherService.Subscribe(freeCreditPusherChannel);
            }

            playableGame.PlaySpan = playSpan;
            return playableGame;
        }

        /// <summary>
        /// The channel comes from the returned game rather than from the caller, so subscription
        /// can only happen after the data store responds.
        /// </summary>
        private async Task<Game> PrepareUnifiedFreeCreditGameAsync(Game game)
        {
            if (!await CheckLocationAndPermissionAsync())
            {
                return null;
            }

            var playSpan = _playSpanModule.Playspan;

            var playableGame = await _gameDataStore.GetUnifiedFreeCreditsPlayableGameAsync(game, playSpan);

            if (!string.IsNullOrEmpty(playableGame.PusherChannel) && !_pusherService.IsSubscribed(playableGame.PusherChannel))
            {
                _pusherService.Subscribe(playableGame.PusherChannel);
            }

            playableGame.PlaySpan = playSpan;
            return playableGame;
        }

        /// <summary>
        /// Marketing jackpots need no opt-in. An invalid jackpot goes straight to a cash launch,
        /// while a failed or null jackpot request is tracked and replaced by a cash launch.
        /// </summary>
        private async Task<Game> PrepareMarketingJackpotCashGameAsync(Game game)
        {
            if (!await CheckLocationAndPermissionAsync())
            {
                return null;
            }

            var playSpan = _playSpanModule.Playspan;
            Game playableGame;

            if (game.MiriLorJackpot?.IsValid ?? false)
            {
                try
                {
                    playableGame = await _gameDataStore.GetMirilorMarketingJackpotPlayableGameAsync(game, playSpan);

                    if (playableGame == null)
                    {
                        throw new Exception("variable playableGame is null.");
                    }
                }
                catch (Exception ex)
                {
                    _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.Failures, new Dictionary<string, object>
                    {
                        {"ErrorInfo", "Jackpot game launch failure" },
                        {"ErrorMessage", $"Exception: {ex.Message}" },
                        {"MethodName", $"PrepareCashGameAsync" },
                        {"StackTrace", Environment.StackTrace },
                        {"eventInfo", "Embedded Casino Games"}
                    });

                    playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);

                    // ensure launch by setting null
                    playableGame.MiriLorJackpot = null;
                }

            }
            else
            {
                playableGame = await _gameDataStore.GetCashPlayableGameAsync(game, playSpan);
            }

            playableGame.PlaySpan = playSpan;
            return playableGame;
        }

    }
}
