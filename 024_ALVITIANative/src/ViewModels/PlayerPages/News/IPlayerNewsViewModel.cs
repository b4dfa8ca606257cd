using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Native.ViewModels.PlayerPages.News
{
    /// <summary>
    /// Loads a player's news from the Scout API as cells for the news list.
    /// </summary>
    public interface IPlayerNewsViewModel
    {
        Task<List<PlayerNewsCellViewModel>> RefreshNews(string playerId);
    }
}
