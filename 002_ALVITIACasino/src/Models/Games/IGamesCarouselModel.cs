using System.Threading.Tasks;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Casino.Models.Games
{
    /// <summary>
    /// Carousel contract with a title and observable game state.
    /// </summary>
    public interface IGamesCarouselModel
    {
        string Title { get; }
        bool HasGames { get; }
        State<System.Collections.Generic.List<Game>> Games { get; }

        Task Fetch();
    }
}
