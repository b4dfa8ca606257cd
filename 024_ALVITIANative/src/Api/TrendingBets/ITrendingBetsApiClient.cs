using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Api.TrendingBets.Contracts;

// Disable warning that says we should use ConfigureAwait in ALL async methods throughout the solution. 
#pragma warning disable RECS0165

namespace ALVITIA.Native.Api.TrendingBets{
    /// <summary>
    /// Each call is keyed by a plain string id. A parlay, an event group and a market type are
    /// separate keys and should not be mixed.
    /// </summary>
    public interface ITrendingBetsApiClient
    {
        Task<TrendingBetCount> GetTrendingBetCount(string parlayId);
        /// <summary>
        /// Contracts.Event is qualified so it does not clash with any other Event type in scope.
        /// </summary>
        Task<List<Contracts.Event>> GetBettingSplits(string eventGroupId);
        Task<TrendingEventWrapper> GetTrendingEventsByLeague(string eventGroupId);
        Task<TrendingEventWrapper> GetTrendingEventsByMarketType(string marketType);
    }
}
