/*
 * Carousel data: a title, a HasGames flag, games held in a State wrapper, and an async Fetch.
 */
using System.Threading.Tasks;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Casino.Models.Games
{
    public interface IGamesCarouselModel
    {
        string Title { get; }
        bool HasGames { get; }
        State<System.Collections.Generic.List<Game>> Games { get; }

        Task Fetch();
    }
}
