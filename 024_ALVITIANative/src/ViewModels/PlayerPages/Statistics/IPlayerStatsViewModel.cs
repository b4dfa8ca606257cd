using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;

namespace ALVITIA.Native.ViewModels.PlayerPages.Statistics
{
    /// <summary>
    /// Loads a player's statistics from the Scout API, by category; the player page shows the
    /// category picker when there is more than one.
    /// </summary>
    public interface IPlayerStatsViewModel
    {
        bool ShowCategoriesDropdown { get; }

        Task<List<Statistic>> LoadPlayerStats(string playerId);

        Task<List<Statistic>> LoadCategory(string categoryId);
    }
}
