using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.BetOffers
{
    /// <summary>
    /// Fetches the current state of outcomes by their ids.
    /// </summary>
    public interface IOutcomesApiClient
    {
        Task<OutcomesResponse> GetOutcomes(List<string> outcomeIds);
    }
}
