/*
 * Contract for game catalogue calls. It covers menus, the categories of a menu with optional
 * personalization and filtering flags, and single games looked up by model, Guid or alias. It also
 * covers launch URLs for cash, free-credit and unified free-credit launches, free-credit game
 * lists, and recently played games.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.Models.Games;
using Game = ALVITIA.Casino.Models.Games.Game;

namespace ALVITIA.Casino.Api.Clients.Wiseau
{
    public interface IWiseauApiClient
    {
        Task<MenuListResponse> GetMenusAsync();

        /// <summary>
        /// All three flags default to false.
        /// </summary>
        Task<CategoryListResponse> GetCategoriesAsync(long menuId, bool getPersonalizedSuggestedGames = default,
            bool onlyGamesWithProviderGameAssets = default, bool getDynamicCategories = default);

        Task<GameResponse> GetGameAsync(Game game);

        Task<GameResponse> GetGameAsync(Guid gameGuid);

        Task<GameLaunchCommandResponse> GetLaunchUrlAsync(GameLaunchCommand command, bool isODREnabled, bool isFendeFenJackpot = false, bool isPlayerContributedJackpot = false);

        Task<FreeCreditGameLaunchCommandResponse> GetLaunchUrlAsync(FreeCreditGameLaunchCommand command, bool isODREnabled);

        Task<UnifiedFreeCreditGameLaunchCommandResponse> GetLaunchUrlV2Async(UnifiedFreeCreditGameLaunchCommand command,bool isODREnabled);

        Task<FreeCreditGamesListResponse> GetFreeCreditGamesAsync();

        Task<GameResponse> GetGameAsync(string gameAlias);

        Task<GameListResponse> GetRecentlyPlayedGamesAsync(int maxCount);
    }
}
