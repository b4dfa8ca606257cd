/*
 * Contract for fetching marketing offers for several zones, returned keyed by string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Casino.Api.Clients.Mvc
{
    public interface IMvcApiClient
    {
        Task<IDictionary<string, MarketingOfferResponse>> GetMarketingOffersAsync(IEnumerable<string> marketingZones);
    }
}
