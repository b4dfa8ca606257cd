using System;
using System.Threading.Tasks;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Interfaces
{
    /// <summary>
    /// Entry, result and distribution endpoints (EntryGroupApiClient).
    /// </summary>
    public interface IEntryGroupApiClient
    {
        Task<PoolEntryGroupResponse> GetPoolEntryGroup(string poolEntryGroupKey);
        Task<PoolEntryResultResponse> GetPoolEntryResult(string poolKey, string entryKey, bool leaderboardView);
        Task<ActionResponse> UpdateEntryGroup(EditPoolEntry editPoolEntry, bool freeToPlay);
        Task<NewEntryResponse> NewPoolEntry(NewPoolEntry newPoolEntry, bool freeToPlay);
        Task<PoolEntriesResponse> GetMyUpcomingEntries();
        Task<PoolEntriesResponse> GetMyLiveEntries();
        Task<PoolEntriesResponse> GetMyRecentEntries(DateTime fromDate, DateTime toDate);
        Task<PoolEntryGroupSetResponse> GetPoolEntryGroups(string poolKey);
        Task<EntryResultsForPoolResponse> GetEntryResultsForPool(string poolKey);
        Task<LiveEntryRankingsResponse> GetLiveEntryRankings(string poolKey);
        Task<EntryGroupResponse> GetImportableEntries(int pickSetId, string poolKey);
        Task<PickDistributionResponse> GetPickDistribution(string poolKey);
        Task<ScoreDistributionResponse> GetScoreDistribution(string poolKey, bool fillInScoresWithNoEntries);
    }
}
