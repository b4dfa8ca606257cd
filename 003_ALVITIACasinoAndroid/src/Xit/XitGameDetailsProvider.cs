/*
 * Converts cached casino games into the Kotlin Game model used by the native lobby, and handles
 * game-detail actions. Each lookup parses the guid string and reads the game cache, returning null
 * or false if either step fails. The provider also owns a Kotlin state flow saying whether the
 * game-info modal is visible. The flow starts true, goes false when the jackpot terms popup opens,
 * and goes true again through the popup's callbacks. Login state comes from the authentication
 * module, and free-credit eligibility comes from GameStateChecker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.Models;
using static ALVITIA.Casino.Models.Games.MiriLorJackpot;
using ALVITIA.Casino.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Pages;
using ALVITIA.Native.ViewModels;
using ALVITIA.Casino.Android.Views;
using Rg.Plugins.Popup.Services;
using UserOptInStatus = ALVITIA.Casino.Models.Games.MiriLorJackpot.UserOptInStatus;
using PCJPOptStatus = Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus;
using Xamarin.KotlinX.Coroutines.Flow;
using Xamarin.Essentials;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitGameDetailsProvider : Java.Lang.Object, IGameDetailsProvider
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly ICasinoGameDetailsCoordinator _casinoGameDetailsCoordinator;
        private readonly IAppDataStore _appDataStore;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IMutableStateFlow _gameInfoModalVisibilityFlow;
        private bool GameInfoModalVisibility
        {
            // The cast assumes the flow holds a boolean; this class only ever writes booleans to
            // it.
            get => (bool)_gameInfoModalVisibilityFlow.Value;
            set{
                _gameInfoModalVisibilityFlow.Value = value;
            }
        }
        public IFlow GameInfoModalVisibilityFlow => _gameInfoModalVisibilityFlow;
        private void SetGameInfoModalVisibilityOff() {
            GameInfoModalVisibility = false;
        }
        private void SetGameInfoModalVisibilityOn() {
            GameInfoModalVisibility = true;
        }

        /// <summary>
        /// Translates the jackpot opt-in status into the Kotlin enum. GetValueOrDefault below maps
        /// any status missing from this table to Unknown.
        /// </summary>
        private readonly Dictionary<UserOptInStatus, PCJPOptStatus> _optStatusMap = new Dictionary<UserOptInStatus, PCJPOptStatus>
        {
            { UserOptInStatus.Null, PCJPOptStatus.Unknown },
            { UserOptInStatus.OptedIn, PCJPOptStatus.OptedIn },
            { UserOptInStatus.NotOptedIn, PCJPOptStatus.NotOptedIn }
        };

        public XitGameDetailsProvider(IGameDataStore gameDataStore, IGamingNetworkEngine gamingNetworkEngine, ICasinoGameDetailsCoordinator casinoGameDetailsCoordinator, IAppDataStore appDataStore, IAuthenticationModule authenticationModule)
        {
            _gameDataStore = gameDataStore;
            _gamingNetworkEngine = gamingNetworkEngine;
            _casinoGameDetailsCoordinator = casinoGameDetailsCoordinator;
            _appDataStore = appDataStore;
            _authenticationModule = authenticationModule;
            // The modal counts as visible until a jackpot terms popup hides it.
            _gameInfoModalVisibilityFlow = StateFlowKt.MutableStateFlow(true);
        }

        /// <summary>
        /// Returns null when the guid does not parse or the game is not cached. Otherwise it copies
        /// the cached game field by field into the Kotlin model, including its jackpot pots, images
        /// and provider jackpot.
        /// </summary>
        public Com.Mirilor.Xit.Gaming.Casino.Model.Game GetGameDetails(string guid)
        {
            Guid gameGuid;
            if (!Guid.TryParse(guid, out gameGuid) ||
                !_gameDataStore.GameCache.TryGetCachedGame(gameGuid, out var game))
            {
                return null;
            }

            Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot jackpot = null;

            if (game.MiriLorJackpot != null)
            {
                List<Com.Mirilor.Xit.Gaming.Casino.Model.Pot> pots = new();
                // Pots are sent largest amount first. For example, amounts 5, 100 and 20 arrive as
                // 100, 20, 5.
                foreach (var pot in game.MiriLorJackpot.PotsList.OrderByDescending(o => o.Amount).ToList())
                {
                    pots.Add(new Com.Mirilor.Xit.Gaming.Casino.Model.Pot(
                        pot.PotId,
                        Java.Lang.Double.ValueOf((double)pot.Amount),
                        pot.Name,
                        (pot.MustDropBy.HasValue ? Java.Lang.Double.ValueOf(pot.MustDropBy.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)) : null),
                        null));
                }

                jackpot = new Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot(
                    game.MiriLorJackpot.Id ?? "",
                    game.MiriLorJackpot.Title ?? "",
                    game.MiriLorJackpot.Details ?? "",
                    game.MiriLorJackpot.IsAutoOptIn,
                    (double)game.MiriLorJackpot.ContributionValue,
                    (double)game.MiriLorJackpot.PlayerContPct,
                    _optStatusMap.GetValueOrDefault(game.MiriLorJackpot.UserOptIn, Com.Mirilor.Xit.Gaming.Casino.Model.PCJPOptStatus.Unknown),
                    game.MiriLorJackpot.JackpotFbPath,
                    pots,
                    game.MiriLorJackpot.GameGuids.Select(o => o.ToString()).ToList(),
                    (Java.Lang.Boolean)(Java.Lang.Object)game.MiriLorJackpot.JackpotStatus);

			}

			// Arguments are positional, so their order must match the Kotlin Game constructor
			// exactly.
			return new Com.Mirilor.Xit.Gaming.Casino.Model.Game(
                    game.Guid.ToString(),
                    game.Name,
                    game.Type,
                    (game.RestrictedFreeCredits == null) ? 0 : (double)game.RestrictedFreeCredits.Amount,
                    (game.Image == null) ? "" : game.Image.GetUri(ImageType.Card).ToString(),
                    jackpot,
                    game.IsDemoable,
                    game.CurrencyCode,
                    game.Attributes.Count > 0 ? game.Attributes[0].Value : "$0",
                    game.Attributes.Count > 1 ? game.Attributes[1].Value : "$0",
                    game.Provider,
                    (game.Image != null) ? new Com.Mirilor.Xit.Gaming.Casino.Model.Images(
                        game.Image.GetUri(ImageType.GameDetailBackground).ToString(),
                        game.Image.GetUri(ImageType.PopularGames).ToString(),
                        game.Image.GetUri(ImageType.FavoriteRow).ToString(),
                        game.Image.GetUri(ImageType.Card).ToString(),
                        game.Image.GetUri(ImageType.LobbyBanner).ToString()) : null,
                    game.LaunchBehavior.ToString(),
                    game.IsActive,
                    game.ProviderGameId,
                    game.HasProviderGameAssets,
                    (game.RestrictedFreeCredits == null) ? "" : game.RestrictedFreeCredits.Expiration.ToString("MM/dd/yyyy HH:mm:ss")
                    , (game.ProviderJackpot == null) ? null : new Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel(
                                                    (double)game.ProviderJackpot.Amount,
                                                    game.ProviderJackpot.CurrencyCode,
                                                    game.ProviderJackpot.DefaultDisplayValue,
                                                    game.ProviderJackpot.DefaultDisplayValue,
                                                    game.ProviderJackpot.IsDefaultAmount)
            );
        
    }

        public bool IsUserLoggedIn => _authenticationModule.IsLoggedIn;

        /// <summary>
        /// Returns false for an unparseable guid or an uncached game; otherwise GameStateChecker
        /// decides.
        /// </summary>
        public bool CanUseFreeCredits(string guid)
        {

            Guid gameGuid;
            if (!Guid.TryParse(guid, out gameGuid) ||
                !_gameDataStore.GameCache.TryGetCachedGame(gameGuid, out var game))
            {
                return false;
            }

            return GameStateChecker.CanUseFreeCredits(game, _appDataStore);
        }

        /// <summary>
        /// When the rule-search feature flag is on, the jackpot terms open in the system browser
        /// and visibility is left alone. Otherwise they open in an in-app popup, and the game-info
        /// modal is hidden while it shows.
        /// </summary>
        public async void OnJackpotTermsTapped(string guid)
        {
            try
            {
                if (FeatureManager.IsCasinoRuleSearchEnabled())
                    await Browser.OpenAsync($"{_gamingNetworkEngine.CasinoBase.BaseUri}jackpots/terms/{guid}", BrowserLaunchMode.SystemPreferred);
                else
                {
                    // The popup model is given the callback that makes the game-info modal visible
                    // again.
                    var rGPopUpWebPageModel = new RgPopUpWebPageModel(
                        "Jackpot Information",
                        $"{_gamingNetworkEngine.CasinoBase.BaseUri}jackpots/terms/{guid}",
                        SetGameInfoModalVisibilityOn);
                    var page = new RgPopUpJackpotTermsWebPage(SetGameInfoModalVisibilityOn) { BindingContext = rGPopUpWebPageModel };
                    await PopupNavigation.Instance.PushAsync(page);
                    // Visibility is turned off only after the popup has been pushed. The popup's
                    // callbacks later turn it back on.
                    SetGameInfoModalVisibilityOff();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
