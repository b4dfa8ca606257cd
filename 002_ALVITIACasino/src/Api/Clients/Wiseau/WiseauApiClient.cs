/*
 * Calls the casino games service on the network engine's CasinoBase host through the BaseApiClient
 * Get and Post helpers. Every path includes a shared mobile query string, and every call passes an
 * endpoint number from the private enum plus ThrowOnError = false. The query methods that send a
 * request catch any exception and return null, so callers must handle a null reply; three public
 * lookups pick a newer or older route version from a feature flag read on each call. Launch
 * methods POST a command and, unlike the queries, turn a failure status into a thrown exception.
 */
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Api.Exceptions;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Api.Clients.Wiseau
{
    public class WiseauApiClient : BaseApiClient, IWiseauApiClient
    {
        /// <summary>
        /// Starts with '?', so each path appends it straight after the route and adds any further
        /// parameters with '&amp;'; it is assigned only in the constructor.
        /// </summary>
        private string _mobileQueryParameter;
        /// <summary>
        /// CasinoBase is read from this engine on every request rather than stored, so the host
        /// always comes from the engine at call time.
        /// </summary>
        private readonly IGamingNetworkEngine _networkEngine;

        public WiseauApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;

            // Retry defaults for the base class: RetryCount 2 with ExponentialRetryWait on; how
            // they apply to each request is up to BaseApiClient.
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            // The project and client codes are stored on the base class as ints cast from enums,
            // next to the endpoint number passed on each call.
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.WiseauApiClient;
            _mobileQueryParameter = "?format=json&ClientType=MOBILE";
        }

        public async Task<MenuListResponse> GetMenusAsync()
        {
            try
            {
                // Any exception from Get is caught below and turned into null, so a caller cannot
                // tell a thrown failure from a null Get result by this method alone.
                return await Get<MenuListResponse>(_networkEngine.CasinoBase, $"/api/api/v1/menus{_mobileQueryParameter}", (int)WiseauApiClientEndpoints.GetMenus, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The feature flag is checked on every call, so toggling it switches between the v4 and v3
        /// routes without a new client; both routes share the GetCategories endpoint number.
        /// </summary>
        public async Task<CategoryListResponse> GetCategoriesAsync(long menuId, bool getPersonalizedSuggestedGames = false, bool onlyGamesWithProviderGameAssets = false, bool getDynamicCategories = false)
            => FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() ?
                await GetCategoriesWithUnifiedFreeCreditsAsync(menuId, getPersonalizedSuggestedGames, onlyGamesWithProviderGameAssets, getDynamicCategories) :
                await GetCategoriesWithOldFreeCreditsAsync(menuId, getPersonalizedSuggestedGames, onlyGamesWithProviderGameAssets, getDynamicCategories);

        public async Task<CategoryListResponse> GetCategoriesWithUnifiedFreeCreditsAsync(long menuId, bool getPersonalizedSuggestedGames = false, bool onlyGamesWithProviderGameAssets = false, bool getDynamicCategories = false)
        {
            try
            {
                // Options are appended in the fixed order vector, dynamic,
                // OnlyGamesWithProviderGameAssets, which is not the argument order; for menuId 12
                // with suggested games and asset-only set, the path is
                // /api/api/v4/menus/12/categories?format=json&ClientType=MOBILE&vector=true&OnlyGamesWithProviderGameAssets=true.
                return await Get<CategoryListResponse>(_networkEngine.CasinoBase, $"/api/api/v4/menus/{menuId}/categories{_mobileQueryParameter}{(getPersonalizedSuggestedGames ? "&vector=true" : "")}{(getDynamicCategories ? "&dynamic=true" : "")}{(onlyGamesWithProviderGameAssets ? "&OnlyGamesWithProviderGameAssets=true" : "")}", (int)WiseauApiClientEndpoints.GetCategories, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<CategoryListResponse> GetCategoriesWithOldFreeCreditsAsync(long menuId, bool getPersonalizedSuggestedGames = false, bool onlyGamesWithProviderGameAssets = false, bool getDynamicCategories = false)
        {
            try
            {
                // Same query building as the unified version, against the v3 route.
                return await Get<CategoryListResponse>(_networkEngine.CasinoBase, $"/api/api/v3/menus/{menuId}/categories{_mobileQueryParameter}{(getPersonalizedSuggestedGames ? "&vector=true" : "")}{(getDynamicCategories ? "&dynamic=true" : "")}{(onlyGamesWithProviderGameAssets ? "&OnlyGamesWithProviderGameAssets=true" : "")}", (int)WiseauApiClientEndpoints.GetCategories, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Delegates to the Guid overload using the model game's Guid; a null game throws
        /// NullReferenceException here, outside that overload's catch.
        /// </summary>
        public async Task<GameResponse> GetGameAsync(ALVITIA.Casino.Models.Games.Game game) => await GetGameAsync(game.Guid);

        public async Task<GameResponse> GetGameAsync(Guid gameGuid)
        {
            try
            {
                // The Guid is interpolated in its default hyphenated form into the v4 games route.
                return await Get<GameResponse>(_networkEngine.CasinoBase, $"/api/api/v4/games/{gameGuid}{_mobileQueryParameter}", (int)WiseauApiClientEndpoints.GetGame, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Picks one launch route: the FendeFen flag wins when both jackpot flags are true, then
        /// the player-contributed flag, else the default v3 route; exceptions from Post are not
        /// caught here.
        /// </summary>
        public async Task<GameLaunchCommandResponse> GetLaunchUrlAsync(GameLaunchCommand command, bool isODREnabled, bool isFendeFenJackpot = false, bool isPlayerContributedJackpot = false)
        {
            string url = "/api/v3/gamelaunch";

            if (isFendeFenJackpot)
            {
                url = "/api/v1/jackpot/gamelaunch/cash";
            }
            else if (isPlayerContributedJackpot)
            {
                url = "/api/v2/jackpot/gamelaunch/cash";
            }

            var surrogateResult = await Post<GameLaunchCommand, GameLaunchCommandResponseSurrogated>(_networkEngine.CasinoBase, $"{url}{_mobileQueryParameter}", command, (int)WiseauApiClientEndpoints.GetLaunchUrl, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);

            // A null result passes this check and goes on to the response constructor; only a
            // Success of false throws, with a message of the form "code: developer message".
            if (surrogateResult != null && !surrogateResult.Success)
            {
                throw new ApiResponseException($"{surrogateResult.ErrorStatus.Code}: {surrogateResult.ErrorStatus.DeveloperMessage}");
            }

            return new GameLaunchCommandResponse(surrogateResult, isODREnabled);
        }

        /// <summary>
        /// The free-credit command is posted typed as GameLaunchCommand, and the reply is read into
        /// the free-credit surrogate type.
        /// </summary>
        public async Task<FreeCreditGameLaunchCommandResponse> GetLaunchUrlAsync(FreeCreditGameLaunchCommand command, bool isODREnabled)
        {
            var surrogateResult = await Post<GameLaunchCommand, FreeCreditGameLaunchCommandResponseSurrogated>(_networkEngine.CasinoBase, $"/api/v1/freecredits/gamelaunch{_mobileQueryParameter}", command, (int)WiseauApiClientEndpoints.GetLaunchUrl, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);

            if (surrogateResult != null && !surrogateResult.Success)
            {
                string exceptionMessage = $"{surrogateResult.ErrorStatus.Code}: {surrogateResult.ErrorStatus.DeveloperMessage}";

                // WSU-402 and WSU-403 get their own exception types so callers can react to each;
                // any other code falls back to ApiResponseException with the same message.
                switch (surrogateResult.ErrorStatus.Code)
                {
                    case "WSU-402":
                        throw new ExpiredFreeCreditsGameLaunchException(exceptionMessage);
                    case "WSU-403":
                        throw new InsufficientFreeCreditBalanceException(exceptionMessage);
                    default:
                        throw new ApiResponseException(exceptionMessage);
                }
            }

            return new FreeCreditGameLaunchCommandResponse(surrogateResult, isODREnabled);
        }

        public async Task<UnifiedFreeCreditGameLaunchCommandResponse> GetLaunchUrlV2Async(UnifiedFreeCreditGameLaunchCommand command, bool isODREnabled)
        {
            // The route carries the command's GameGuid and is joined to the query string with +;
            // this call uses its own request and reply types.
            var surrogateResult = await Post<UnifiedFreeCreditGameLaunchCommand, UnifiedFreeCreditGameLaunchCommandSurrogatedResponse>(_networkEngine.CasinoBase, $"/casino/games/v1/launch/mobile/freecreditplay/{command.GameGuid}" + _mobileQueryParameter, command, (int)WiseauApiClientEndpoints.GetLaunchUrl, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);

            // Failure here is signalled by a non-empty ResponseStatus.Errors list, not a Success
            // flag; a null result, a null status or an empty list all go on to construction.
            if (surrogateResult?.ResponseStatus != null && surrogateResult.ResponseStatus.Errors != null && surrogateResult.ResponseStatus.Errors.Count > 0)
            {
                string exceptionMessage = $"{surrogateResult.ResponseStatus.ErrorCode}: {surrogateResult.ResponseStatus.Message}";

                // The switch reads ErrorCode from ResponseStatus and maps codes to exceptions the
                // same way as the older free-credit launch.
                switch (surrogateResult.ResponseStatus.ErrorCode)
                {
                    case "WSU-402":
                        throw new ExpiredFreeCreditsGameLaunchException(exceptionMessage);
                    case "WSU-403":
                        throw new InsufficientFreeCreditBalanceException(exceptionMessage);
                    default:
                        throw new ApiResponseException(exceptionMessage);
                }
            }

            return new UnifiedFreeCreditGameLaunchCommandResponse(surrogateResult, isODREnabled);
        }

        /// <summary>
        /// Same per-call flag check as the category lookup, choosing the v2 or the v1 free-credit
        /// games route.
        /// </summary>
        public async Task<FreeCreditGamesListResponse> GetFreeCreditGamesAsync()
            => FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() ?
                await GetFreeCreditGamesUnifiedFreeCreditsAsync() :
                await GetFreeCreditGamesWithOldFreeCreditsAsync();

        public async Task<FreeCreditGamesListResponse> GetFreeCreditGamesUnifiedFreeCreditsAsync()
        {
            try
            {
                return await Get<FreeCreditGamesListResponse>(_networkEngine.CasinoBase, $"/api/api/v2/freecredits/games{_mobileQueryParameter}", (int)WiseauApiClientEndpoints.GetFreeCreditGames, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<FreeCreditGamesListResponse> GetFreeCreditGamesWithOldFreeCreditsAsync()
        {
            try
            {
                return await Get<FreeCreditGamesListResponse>(_networkEngine.CasinoBase, $"/api/api/v1/freecredits/games{_mobileQueryParameter}", (int)WiseauApiClientEndpoints.GetFreeCreditGames, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The alias goes into the deeplink route as given, with no escaping, so it must already be
        /// valid as a path segment; this overload shares the GetGame endpoint number.
        /// </summary>
        public async Task<GameResponse> GetGameAsync(string gameAlias)
        {
            try
            {
                return await Get<GameResponse>(_networkEngine.CasinoBase, $"/api/api/v1/games/deeplink/{gameAlias}{_mobileQueryParameter}", (int)WiseauApiClientEndpoints.GetGame, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same per-call flag choice, here between the v2 history route and the v1 history/me
        /// route.
        /// </summary>
        public async Task<GameListResponse> GetRecentlyPlayedGamesAsync(int maxCount) => FeatureManager.IsCasinoNewGameLaunchFreeCreditsEnabled() ?
          await GetRecentlyPlayedGamesWithUnifiedFreeCreditsAsync(maxCount) :
          await GetRecentlyPlayedGamesWithOldFreeCreditsAsync(maxCount);

        public async Task<GameListResponse> GetRecentlyPlayedGamesWithUnifiedFreeCreditsAsync(int maxCount)
        {
            try
            {
                // maxCount is appended unchecked, so zero or negative values go out as given; for
                // 10 the path ends in ?format=json&ClientType=MOBILE&MaxGameCount=10.
                return await Get<GameListResponse>(_networkEngine.CasinoBase, $"/api/api/v2/history/games{_mobileQueryParameter}" + $"&MaxGameCount={maxCount}", (int)WiseauApiClientEndpoints.GetRecentlyPlayedGames, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<GameListResponse> GetRecentlyPlayedGamesWithOldFreeCreditsAsync(int maxCount)
        {
            try
            {
                return await Get<GameListResponse>(_networkEngine.CasinoBase, $"/api/api/v1/history/me/games{_mobileQueryParameter}" + $"&MaxGameCount={maxCount}", (int)WiseauApiClientEndpoints.GetRecentlyPlayedGames, new HttpRequestOptions { ThrowOnError = false }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Members take values 0 to 5 in declaration order and are passed as ints to Get and Post,
        /// so reordering or inserting members changes those numbers; GetGame, GetCategories and
        /// GetLaunchUrl are each shared by several methods.
        /// </summary>
        private enum WiseauApiClientEndpoints
        {
            GetMenus,
            GetCategories,
            GetGame,
            GetFreeCreditGames,
            GetRecentlyPlayedGames,
            GetLaunchUrl
        }
    }
}
