/*
 * Serves the native games carousel in two directions. It publishes recently played games through a
 * Kotlin state flow and routes carousel taps back into the shared coordinators.
 * UpdateRecentlyPlayedGamesAsync reads games from the data store and converts each one to the
 * native Game model. It assigns the list to RecentlyPlayedGames, whose setter writes the flow
 * returned by UpdateRecentlyPlayedGames. The tap and info handlers go the other way: they convert
 * native games with XitGameLaunchProvider.createGameModel and call the lobby or game details
 * coordinator on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Models;
using Xamarin.KotlinX.Coroutines.Flow;
using AndroidModel = Com.Mirilor.Xit.Gaming.Casino.Model;
using Java.Lang;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitGamesCarouselProvider : Java.Lang.Object, IGamesProvider
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;
        private readonly ILobbyCoordinator _lobbyCoordinator;

        /// <summary>
        /// Starts as null, so the getter and collectors see no list until the first assignment.
        /// </summary>
        private readonly IMutableStateFlow _recentlyPlayedGames = StateFlowKt.MutableStateFlow(null);

        public XitGamesCarouselProvider(IGameDataStore gameDataStore,
            ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator,
            ILobbyCoordinator lobbyCoordinator)
        {
            _gameDataStore = gameDataStore;
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator;
            _lobbyCoordinator = lobbyCoordinator;
        }

        
        public IList<AndroidModel.Game> RecentlyPlayedGames
        {
            // A null flow value becomes IntPtr.Zero. DoNotTransfer leaves ownership of the Java
            // reference with the flow.
            get => JavaList<AndroidModel.Game>.FromJniHandle(_recentlyPlayedGames.Value?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            // Copies the games into a new Java ArrayList and stores it in the flow, which is what
            // notifies collectors. ToList throws ArgumentNullException when value is null.
            set => _recentlyPlayedGames.Value = new Java.Util.ArrayList(value.ToList());
        }

        private async void UpdateRecentlyPlayedGamesAsync(System.Object obj)
        {
            // Asks the store for at most 10 games. An empty result publishes an empty list rather
            // than leaving the flow null.
            var list = await _gameDataStore.GetRecentlyPlayedGamesAsync(10);
            var games = new List<Com.Mirilor.Xit.Gaming.Casino.Model.Game>();
            foreach (var dkGame in list)
            {
                MiriLorJackpot jackpot = null;
                if (dkGame.MiriLorJackpot != null)
                {
                    // The opt status is always set to PCJPOptStatus.Unknown here. Contribution
                    // values and pot amounts are converted from decimal to double, and game GUIDs
                    // are converted to strings.
                    jackpot = new MiriLorJackpot(dkGame.MiriLorJackpot.Id, dkGame.MiriLorJackpot.Title,
                        dkGame.MiriLorJackpot.Details, dkGame.MiriLorJackpot.IsAutoOptIn,
                        decimal.ToDouble(dkGame.MiriLorJackpot.ContributionValue),
                        decimal.ToDouble(dkGame.MiriLorJackpot.PlayerContPct),
                        PCJPOptStatus.Unknown, dkGame.MiriLorJackpot.JackpotFbPath,
                        dkGame.MiriLorJackpot.PotsList
                            .Select(pot => new Com.Mirilor.Xit.Gaming.Casino.Model.Pot(pot.PotId,
                                Java.Lang.Double.ValueOf(decimal.ToDouble(pot.Amount)),
                                pot.Name, null, null))
                            .ToList(),
                        dkGame.MiriLorJackpot.GameGuids.Select(guid => guid.ToString()).ToList(),
                        (Java.Lang.Boolean)dkGame.MiriLorJackpot.JackpotStatus
                    );
                }

                // Missing restricted credits become amount 0 and an empty expiration. Otherwise
                // the expiration is written as "MM/dd/yyyy HH:mm:ss", which createGameModel parses
                // back. The first two attributes fill the min and max bet by position, falling
                // back to "$0". A null image gives an empty background string and null Images.
                var game = new Com.Mirilor.Xit.Gaming.Casino.Model.Game(dkGame.Guid.ToString(),
                    dkGame.Name, dkGame.Type,
                    dkGame.RestrictedFreeCredits == null ? 0 : decimal.ToDouble(dkGame.RestrictedFreeCredits.Amount),
                    dkGame.Image == null ? "" : dkGame.Image.GetUri(ImageType.Background).ToString(),
                    jackpot, dkGame.IsDemoable, dkGame.CurrencyCode,
                    dkGame.Attributes.Count > 0 ? dkGame.Attributes[0].Value : "$0",
                    dkGame.Attributes.Count > 1 ? dkGame.Attributes[1].Value : "$0",
                    dkGame.Provider, dkGame.Image != null
                        ? new Com.Mirilor.Xit.Gaming.Casino.Model.Images(
                            dkGame.Image.GetUri(ImageType.Featured).ToString(),
                            dkGame.Image.GetUri(ImageType.FeaturedBackground).ToString(),
                            dkGame.Image.GetUri(ImageType.FeaturedGameV2).ToString(),
                            dkGame.Image.GetUri(ImageType.Circle).ToString(),
                            dkGame.Image.GetUri(ImageType.Background).ToString()
                        )
                        : null,
                    dkGame.LaunchBehavior.ToString(), dkGame.IsActive,
                    dkGame.ProviderGameId, dkGame.HasProviderGameAssets,
                    dkGame.RestrictedFreeCredits == null ? "" : dkGame.RestrictedFreeCredits.Expiration.ToString("MM/dd/yyyy HH:mm:ss"),
                    new Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel(
                        decimal.ToDouble(dkGame.ProviderJackpot.Amount),
                        dkGame.ProviderJackpot.CurrencyCode,
                        dkGame.ProviderJackpot.DefaultDisplayValue,
                        dkGame.ProviderJackpot.DefaultDisplayValue,
                        dkGame.ProviderJackpot.IsDefaultAmount
                ));

                games.Add(game);
            }

            // Assigning through the property pushes the new list to collectors of
            // UpdateRecentlyPlayedGames.
            RecentlyPlayedGames = games;
        }

        public void LaunchGamesCarouselGame(AndroidModel.Game nativeGame, IDictionary<string, string> properties)
        {
            Models.Games.Game game = XitGameLaunchProvider.createGameModel(nativeGame);

            // Example: a context of "Lobby" becomes "Lobby - NATIVE Game Carousel Item Tapped".
            // The indexer throws KeyNotFoundException when the key is absent.
            string context =
                $"{properties["Casino Game Launch Context"]} - NATIVE Game Carousel Item Tapped";

            // Copies the string values into an object-valued dictionary, the shape
            // NativePlayButtonTapped takes.
            var mappedProperties = new Dictionary<string, object>();

            foreach (var item in properties)
            {
                mappedProperties[item.Key] = item.Value;
            }

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _lobbyCoordinator.NativePlayButtonTapped(this, game, context, mappedProperties));
        }

        public void SetDynamicGamesEnabled(Java.Lang.Boolean p0)
        {
        }


        public void SetMenuID(string menuID)
        {
        }

        public void SetOnlyGamesWithProviderGame(Java.Lang.Boolean p0)
        {
        }

        /// <summary>
        /// Opens the info modal for the tapped game with a fixed context string, also on the main
        /// thread.
        /// </summary>
        public void ShowGameInfoModal(AndroidModel.Game nativeGame)
        {
            Models.Games.Game game = XitGameLaunchProvider.createGameModel(nativeGame);
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(game,
                    "Native Game Carousel Item Info Icon Tapped"));
        }

        /// <summary>
        /// Returns the same flow the RecentlyPlayedGames setter writes. Calling it does not trigger
        /// a refresh.
        /// </summary>
        public IFlow UpdateRecentlyPlayedGames()
        {
            return _recentlyPlayedGames;
        }

        public void AddGamesToCache(IList<AndroidModel.Game> games)
        {

        }

        public void AddJackpotsToCache(IList<AndroidModel.MiriLorJackpot> jackpots)
        {

        }
    }

}
