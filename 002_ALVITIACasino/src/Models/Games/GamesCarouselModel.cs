/*
 * Shared base for the game carousels: each subclass supplies a title and a Fetch that publishes
 * its games through the observable Games state, using the service passed in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Casino.Models.Games
{
    public abstract class GamesCarouselModel<TService> : IGamesCarouselModel
    {
        public abstract string Title { get; }

        /// <summary>
        /// Starts with an empty list, so readers see no games rather than null before the first
        /// Fetch.
        /// </summary>
        public State<List<Game>> Games { get; } = new State<List<Game>>(new List<Game>(), "Games");

        protected readonly TService Service;

        protected GamesCarouselModel(TService service)
        {
            Service = service;
        }

        /// <summary>
        /// False when the list is null or empty.
        /// </summary>
        public bool HasGames => Games.Value?.Any() ?? false;

        public abstract Task Fetch();
    }
}
