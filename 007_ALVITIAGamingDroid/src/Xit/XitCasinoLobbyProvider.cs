/*
 * Bridges the native casino lobby and the Xamarin app. It supplies app and device identifiers and
 * reports lobby load failures. It turns scroll deltas into a clamped offset that it broadcasts
 * over MessagingCenter. It also converts native game objects into app game models for the info
 * modal. The constructor subscribes to two deeplink messages and forwards each string to the lobby
 * events provider, while ShowGameInfoModal caches the converted game before the modal is requested
 * on the main thread.
 */
using Java.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Forms;
using Game = Com.Mirilor.Xit.Gaming.Casino.Model.Game;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitCasinoLobbyProvider : Java.Lang.Object, ICasinoLobbyProvider
    {
        /// <summary>
        /// Running scroll position kept across OnLobbyScroll calls; after each call it lies between
        /// 0 and 58.
        /// </summary>
        private double totalOffset = 0;
        private readonly IEventTrackingService _eventTrackingService;
        private readonly ILobbyCoordinator _lobbyCoordinator;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;
        private readonly ICasinoLobbyEventsProvider _casinoLobbyEventsProvider;
        private readonly IGameDataStore _gameDataStore;
        private readonly IAppInformation _appInformation;
        private readonly IGamingNetworkEngine _networkEngine;

        public XitCasinoLobbyProvider(ILobbyCoordinator lobbyCoordinator, IEventTrackingService eventTrackingService, ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator, ICasinoLobbyEventsProvider casinoLobbyEventsProvider, IGameDataStore gameDataStore, IAppInformation appInformation, IGamingNetworkEngine networkEngine)
        {
            _eventTrackingService = eventTrackingService;
            _lobbyCoordinator = lobbyCoordinator;
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator;
            _casinoLobbyEventsProvider = casinoLobbyEventsProvider;
            _gameDataStore = gameDataStore;
            _appInformation = appInformation;
            _networkEngine = networkEngine;

            // Deeplink strings published under these keys, by any sender, are forwarded to the
            // lobby events provider.
            MessagingCenter.Subscribe<object, string>(this, DKGamingMessagingCenterKeys.DeeplinkIntoCasinoPage.ToString(), DeeplinkIntoCasinoPage);
            MessagingCenter.Subscribe<object, string>(this, DKGamingMessagingCenterKeys.DeeplinkIntoCasinoGame.ToString(), DeeplinkIntoCasinoGame);
        }

        /// <summary>
        /// Each identifier property falls back to an empty string, so the native side never
        /// receives null from these.
        /// </summary>
        public string AppVersion => _appInformation.AppVersion ?? "";


        public string Environment => _networkEngine.CurrentEnvironmentString ?? "";

        public string AdId => _networkEngine.AdId ?? "";

        public string DeviceKey => _networkEngine.DeviceKey ?? "";

        public string DeviceInstallKey => _networkEngine.DeviceInstallKey ?? "";

        public void LobbyLoadFailed()
        {

            _eventTrackingService.TrackCasinoLobbyFailureEvent("Native Casino Lobby failed to load",
                "GetCasinoContentViewAsync", "Native Kotlin exception");

            // The failure is tracked first, and then the coordinator reloads the lobby.
            _lobbyCoordinator.ReloadLobbyAfterNativeLobbyError();
        }

        public void OnLobbyScroll(double offset)
        {
            // The delta is quartered and its sign flipped, so an offset of -20 adds 5 and an
            // offset of 40 subtracts 10. The clamps that follow turn, for example, 5 - 10 = -5
            // into 0, and any total above 58 into 58.
            totalOffset += offset / 4 * -1;
            totalOffset = System.Math.Max(totalOffset , 0);
            totalOffset = System.Math.Min(totalOffset, 58);

            // Listeners receive the accumulated, clamped position, not the raw delta.
            MessagingCenter.Send<object, double>(this, "CasinoNativeLobbyScroll", totalOffset);
        }

        public void ShowGameInfoModal(Game nativeGame, string context)
        {
            var game = CreateXamarinGameModel(nativeGame);

            // The converted game is placed in the shared game cache before the modal is requested.
            _gameDataStore.GameCache.TryAdd(game);
            // Presentation is moved to the main thread, and the returned task is not awaited, so
            // this method returns before the modal appears.
            Device.BeginInvokeOnMainThread(() =>
            {
                _casinoGameDetailsCoordinator.PresentGameInformationModalAsync(game, context, null);
            });
        }

        private void DeeplinkIntoCasinoPage(object args, string pageDeeplink)
        {
            _casinoLobbyEventsProvider.ListenForPageDeeplink(pageDeeplink);
        }

        private void DeeplinkIntoCasinoGame(object args, string gameDeeplink)
        {
            _casinoLobbyEventsProvider.ListenForGameDeeplink(gameDeeplink);
        }

        /// <summary>
        /// Maps a native game to the app model. Minimum and maximum bet become attributes, image
        /// URLs that are present go into a keyed map, and the launch behaviour text becomes the
        /// enum. All remaining constructor arguments are null. A relative or malformed image URL
        /// makes the Uri constructor throw UriFormatException.
        /// </summary>
        private ALVITIA.Casino.Models.Games.Game CreateXamarinGameModel(Game nativeGame)
        {
            IList<ALVITIA.Casino.Models.Games.Attribute> attributes = new List<ALVITIA.Casino.Models.Games.Attribute>();
            attributes.Add(new ALVITIA.Casino.Models.Games.Attribute("minBet", nativeGame.MinBet));
            attributes.Add(new ALVITIA.Casino.Models.Games.Attribute("maxBet", nativeGame.MaxBet));

            IDictionary<string, Uri> keyValuePairs = new Dictionary<string, Uri>();
            // Only the image kinds the native game provides are added, so the map can be empty;
            // each key is added at most once.
            if (nativeGame.Images.Featured != null)
            {
                keyValuePairs.Add("featured", new Uri(nativeGame.Images.Featured));
            }

            if (nativeGame.Images.FeaturedBackground != null)
            {
                keyValuePairs.Add("featuredbackground", new Uri(nativeGame.Images.FeaturedBackground));

            }

            if (nativeGame.Images.FeaturedGameV2 != null)
            {
                keyValuePairs.Add("featuredgamev2", new Uri(nativeGame.Images.FeaturedGameV2));

            }

            if (nativeGame.Images.Round != null)
            {
                keyValuePairs.Add("round", new Uri(nativeGame.Images.Round));

            }

            if (nativeGame.Images.Square != null)
            {
                keyValuePairs.Add("square", new Uri(nativeGame.Images.Square));

            }

            var image = new ALVITIA.Casino.Models.Image(keyValuePairs);

            LaunchBehavior launchBehavior = LaunchBehavior.Direct;
            // Launch behaviour is Direct when the native value is null; any value other than
            // "direct" (case-insensitive) becomes Interstitial.
            if (nativeGame.LaunchBehavior != null)
            {
                launchBehavior = nativeGame.LaunchBehavior.ToLower() == "direct"
                    ? LaunchBehavior.Direct
                    : LaunchBehavior.Interstitial;
            }

            // The native Guid string must parse; otherwise the Guid constructor throws
            // FormatException and no game is returned.
            return new ALVITIA.Casino.Models.Games.Game(
                new Guid(nativeGame.Guid), 
                nativeGame.Name,
                    nativeGame.Type,
                    nativeGame.Provider,
                    nativeGame.ProviderGameId,
                    image,
                    null,
                    null,
                    launchBehavior,
                    attributes,
                    nativeGame.IsDemoable,
                    nativeGame.IsActive,
                    nativeGame.HasProviderGameAssets,
                    nativeGame.CurrencyCode,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null);
            }
    }
}
