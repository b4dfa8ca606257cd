/*
 * Bridges launch requests from the native casino module to the shared game coordinator, and turns
 * the module's game objects into shared Game models. Each launch method hands a lambda and a flow
 * name to PerformGatedAction. Inside the lambda, analytic properties are converted and the Game is
 * resolved, either from the game data store's cache by GUID or from the native object. The
 * coordinator's launch call is then queued onto the main thread. Exceptions raised before that
 * hand-off are caught and reported through OnGameLaunchFailed. The carousel provider also uses
 * createGameModel and reads the attribute list it builds by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Interfaces;
using Java.Lang;
using ALVITIA.Casino.Android.Utilities;

namespace ALVITIA.Casino.Android.Xit
{
    /// <summary>
    /// Extends Java.Lang.Object so an instance can be handed to the native module as its
    /// IGameLaunchProvider implementation.
    /// </summary>
    public class XitGameLaunchProvider : Java.Lang.Object, IGameLaunchProvider
    {
        /// <summary>
        /// All four dependencies are set once in the constructor and never reassigned. The cache of
        /// _gameDataStore is the only lookup source for GUID-based launches.
        /// </summary>
        private readonly IGameDataStore _gameDataStore;
        private readonly IGameCoordinator _gameCoordinator;
        private readonly ICasinoConfiguration _casinoConfiguration;
        private readonly IXamarinTracker _xamarinTracker;

        public XitGameLaunchProvider(IGameDataStore gameDataStore,
            IGameCoordinator gameCoordinator,
            ICasinoConfiguration casinoConfiguration,
            IXamarinTracker xamarinTracker)
        {
            _gameCoordinator = gameCoordinator;
            _gameDataStore = gameDataStore;
            _casinoConfiguration = casinoConfiguration;
            _xamarinTracker = xamarinTracker;
        }

        /// <summary>
        /// Launches a cash game by GUID and passes false for both flags of LaunchCashGameAsync;
        /// LaunchCashGameOptIn passes true for both. Because the method is async void, the native
        /// caller gets no task to await.
        /// </summary>
        async public void LaunchCashGame(string guid, string launchContext, IDictionary<string, Java.Lang.Object> analyticProperties)
        {
            await _casinoConfiguration.PerformGatedAction(() =>
            {
                // Declared outside the try so the catch can put whatever was resolved into the
                // failure event. It stays null when the property conversion or the cache lookup
                // throws.
                Game game = null;
                try
                {
                    // The null-conditional leaves properties null when no analytic properties are
                    // supplied, and that null is passed to the coordinator unchanged.
                    Dictionary<string, object> properties = analyticProperties?.ToCSharpObjectCompatibleDictionary(_xamarinTracker);
                    game = GetCachedGame(guid);
                    // This only queues the call. Anything LaunchCashGameAsync throws happens later
                    // on the main thread, outside this try.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _gameCoordinator.LaunchCashGameAsync(game, launchContext, false, properties, false));
                }
                catch (System.Exception e)
                {
                    _gameCoordinator.OnGameLaunchFailed(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, e));
                }
            }, GameFlow.CasinoPlayCashGameFlow.ToString());
        }

        /// <summary>
        /// Two shapes come out of this mapping. A game with positive restricted credit and an
        /// expiration gets FreeCredits and no provider jackpot. Every other game gets no
        /// FreeCredits and carries the provider jackpot, if there is one. The many null arguments
        /// are Game constructor positions left unset.
        /// </summary>
        public static Game createGameModel(Com.Mirilor.Xit.Gaming.Casino.Model.Game nativeGame)
        {
            // The order matters: minBet is index 0 and maxBet is index 1, and the carousel
            // provider reads them back as Attributes[0] and Attributes[1].
            IList<Models.Games.Attribute> attributes = new List<Models.Games.Attribute>();
            attributes.Add(new Models.Games.Attribute("minBet", nativeGame.MinBet));
            attributes.Add(new Models.Games.Attribute("maxBet", nativeGame.MaxBet));

            // Only non-null image URLs get a key, so readers must allow for missing keys. new Uri
            // throws UriFormatException on a string that is not a valid absolute URI, and that
            // aborts the whole mapping.
            IDictionary<string, Uri> images = new Dictionary<string, Uri>();
            if (nativeGame.Images.Featured != null) images.Add("featured", new Uri(nativeGame.Images.Featured));
            if (nativeGame.Images.FeaturedBackground != null) images.Add("featuredbackground", new Uri(nativeGame.Images.FeaturedBackground));
            if (nativeGame.Images.FeaturedGameV2 != null) images.Add("featuredgamev2", new Uri(nativeGame.Images.FeaturedGameV2));
            if (nativeGame.Images.Round != null) images.Add("round", new Uri(nativeGame.Images.Round));
            if (nativeGame.Images.Square != null) images.Add("square", new Uri(nativeGame.Images.Square));
            Models.Image gameImages = new Models.Image(images);
            
            LaunchBehavior launchBehavior = LaunchBehavior.Direct;
            if (nativeGame.LaunchBehavior != null) 
            {
                // Any value other than "direct", compared case-insensitively, maps to Interstitial; a
                // null value keeps the Direct default.
                launchBehavior = nativeGame.LaunchBehavior.ToLower() == "direct" ? LaunchBehavior.Direct : LaunchBehavior.Interstitial;
            }

            // Example: an amount of 5 with a non-null expiration takes this branch. An amount of
            // 0, or any amount with a null expiration, falls through to the jackpot branch. The
            // carousel provider writes 0 for games without restricted credits, so those games land
            // in the second branch.
            if (nativeGame.RestrictedCasinoCreditAmount > 0 && nativeGame.RestrictedCasinoCreditExpiration != null)
            {
                var freeCreditAmount = (decimal)nativeGame.RestrictedCasinoCreditAmount;
                // DateTimeOffset.Parse throws FormatException on text it cannot read. The carousel
                // provider writes this text in the format "MM/dd/yyyy HH:mm:ss".
                var expiration = DateTimeOffset.Parse(nativeGame.RestrictedCasinoCreditExpiration);

                return new Game(new Guid(nativeGame.Guid), nativeGame.Name, nativeGame.Type, 
                    nativeGame.Provider, nativeGame.ProviderGameId, gameImages, null, null,
                    launchBehavior, attributes, nativeGame.IsDemoable, nativeGame.IsActive,
                    nativeGame.HasProviderGameAssets, nativeGame.CurrencyCode, null, null, null,
                    null, new Models.Games.FreeCredits(freeCreditAmount, expiration), null, null,
                    null, null, null, null, null, null, null, null);
            }

            // Stays null when the native game has no provider jackpot, and the model is then built
            // without one.
            Api.Clients.Wiseau.Contracts.Queries.ProviderJackpot jackpot = null;
            if (nativeGame.ProviderJackpot != null)
            {
                jackpot = new Api.Clients.Wiseau.Contracts.Queries.ProviderJackpot();
                jackpot.Amount = (decimal)nativeGame.ProviderJackpot.Amount;
                jackpot.CurrencyCode = nativeGame.ProviderJackpot.CurrencyCode;
                jackpot.DefaultDisplayValue = nativeGame.ProviderJackpot.DefaultDisplayValue;
                jackpot.IsDefaultAmount = nativeGame.ProviderJackpot.IsDefaultAmount;
            }

            // Takes the same arguments as the free-credit call, except that FreeCredits is null
            // and the jackpot fills its own later position.
            return new Game(new Guid(nativeGame.Guid), nativeGame.Name, nativeGame.Type, 
                nativeGame.Provider, nativeGame.ProviderGameId, gameImages, null, null, 
                launchBehavior, attributes, nativeGame.IsDemoable, nativeGame.IsActive,
                nativeGame.HasProviderGameAssets, nativeGame.CurrencyCode, null, null, null,
                null, null, null, null, null, null, null, 
                jackpot, null, null, null, null);
        }

        /// <summary>
        /// Launches casino credits by GUID. It is gated under the cash-game flow name, the same
        /// name LaunchCashGame uses.
        /// </summary>
        async public void LaunchCasinoCreditsGame(string guid, string launchContext, IDictionary<string, Java.Lang.Object> analyticProperties)
        {
            await _casinoConfiguration.PerformGatedAction(() =>
            {
                Game game = null;
                try
                {
                    // Replacing null with an empty dictionary means this overload always hands
                    // LaunchFreeCreditGameAsync a non-null properties dictionary.
                    if (analyticProperties == null) { analyticProperties = new Dictionary<string, Java.Lang.Object>(); };
                    Dictionary<string, object> properties = analyticProperties.ToCSharpObjectCompatibleDictionary(_xamarinTracker);
                    game = GetCachedGame(guid);
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _gameCoordinator.LaunchFreeCreditGameAsync(game, launchContext, properties));
                }
                catch (System.Exception e)
                {
                    _gameCoordinator.OnGameLaunchFailed(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, e));
                }
            }, GameFlow.CasinoPlayCashGameFlow.ToString());
        }

        /// <summary>
        /// This overload launches from the native game object itself, so the game does not need to
        /// be in the data store's cache.
        /// </summary>
        async public void LaunchCasinoCreditsGame(Com.Mirilor.Xit.Gaming.Casino.Model.Game nativeGame, string launchContext, IDictionary<string, Java.Lang.Object> analyticProperties)
        {
            await _casinoConfiguration.PerformGatedAction(() =>
            {
                // Built before the try, so if the launch then fails, the failure event carries
                // this model rather than null.
                Game game = createGameModel(nativeGame);
                try
                {
                    Dictionary<string, object> properties = null;

                    // Here null analytic properties stay null and are passed on as null.
                    if(analyticProperties != null) 
                    {
                        properties = analyticProperties.ToCSharpObjectCompatibleDictionary(_xamarinTracker);
                    }

                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _gameCoordinator.LaunchFreeCreditGameAsync(game, launchContext, properties));
                }
                catch (System.Exception e)
                {
                    _gameCoordinator.OnGameLaunchFailed(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, e));
                }
            }, GameFlow.CasinoPlayCashGameFlow.ToString());
        }

        /// <summary>
        /// Launches a demo game, gated under the demo-game flow name rather than the cash-game one.
        /// </summary>
        async public void LaunchDemoGame(string guid, string launchContext, IDictionary<string, Java.Lang.Object> analyticProperties)
        {
            await _casinoConfiguration.PerformGatedAction(() =>
            {
                Game game = null;
                try
                {
                    Dictionary<string, object> properties = analyticProperties.ToCSharpObjectCompatibleDictionary(_xamarinTracker);
                    game = GetCachedGame(guid);
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _gameCoordinator.LaunchDemoGameAsync(game, launchContext, properties));
                }
                catch (System.Exception e)
                {
                    _gameCoordinator.OnGameLaunchFailed(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, e));
                }
            }, GameFlow.CasinoPlayDemoGameFlow.ToString());
        }

        /// <summary>
        /// Identical to LaunchCashGame except that true is passed for both flags of
        /// LaunchCashGameAsync.
        /// </summary>
        async public void LaunchCashGameOptIn(string guid, string launchContext, IDictionary<string, Java.Lang.Object> analyticProperties)
        {
            await _casinoConfiguration.PerformGatedAction(() =>
            {
                Game game = null;
                try
                {
                    Dictionary<string, object> properties = analyticProperties.ToCSharpObjectCompatibleDictionary(_xamarinTracker);
                    game = GetCachedGame(guid);
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _gameCoordinator.LaunchCashGameAsync(game, launchContext, true, properties, true));
                }
                catch (System.Exception e)
                {
                    _gameCoordinator.OnGameLaunchFailed(this, new Casino.EventArgs.GameLaunchFailedEventArgs(game, e));
                }
            }, GameFlow.CasinoPlayCashGameFlow.ToString());
        }

        /// <summary>
        /// Throws FormatException from new Guid on a malformed string, and ArgumentNullException on
        /// null. First throws InvalidOperationException when no cached game has that GUID. The
        /// launch methods catch all of these and report them through OnGameLaunchFailed.
        /// </summary>
        private Game GetCachedGame(string guid)
        {
            return _gameDataStore.GameCache.GetCachedGames().First(game => game.Guid.Equals(new Guid(guid)));
        }
    }
}
