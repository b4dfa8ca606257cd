/*
 * Fetches promotion carousel cards through a caller-supplied gaming network engine.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api.Promotions.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface ICarouselCardApiClient
    {
        /// <summary>
        /// When omitted, numberOfCards is null and productName is sportsbook.
        /// </summary>
        Task<CarouselCardsResponse> GetCarouselCardsAsync(IGamingNetworkEngine engine, int? numberOfCards = null, string productName = "sportsbook");
        /// <summary>
        /// The casino variant returns the cards directly rather than a response wrapper.
        /// </summary>
        Task<IEnumerable<CarouselCard>> GetCasinoCarouselCardsWithCurrentSiteExperienceAsync(IGamingNetworkEngine engine);
    }
}
