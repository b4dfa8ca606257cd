/*
 * Wraps the pools entry endpoints in async calls that each build a path, call Get, Put or Post on
 * a network engine taken from PoolsApp's dependency locator, and return a typed response. The
 * constructor sets retry defaults and error codes once. Each request then passes its own
 * EntryGroupEndpoints id and HttpRequestOptions. Most methods treat a response with no Success
 * value as a success. A failure ends one of two ways, depending on the method: a null result, or a
 * new response with Success false and the exception message in ErrorStatus.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    public class EntryGroupApiClient : PoolsBaseApiClient, IEntryGroupApiClient
    {
        #region Embedded Enums
        /// <summary>
        /// Each request casts one of these to int and passes it as the endpoint id alongside the
        /// path.
        /// </summary>
        private enum EntryGroupEndpoints
        {
            GetPoolEntryGroup = 0,
            UpdateEntryGroup = 1,
            NewPoolEntry = 2,
            GetMyUpcomingEntries = 3,
            GetMyLiveEntries = 4,
            GetPoolEntryGroups = 5,
            GetEntryResultsForPool = 6,
            GetLiveEntryRankings = 7,
            GetImportableEntries = 8,
            GetPickDistribution = 9,
        }
        #endregion

        #region Interface Property Declarations
        /// <summary>
        /// Expression-bodied, so the engine is looked up from the locator on every access rather
        /// than cached. Each request reads it when choosing between Pools and PoolsBetPlacement.
        /// </summary>
        public IGamingNetworkEngine engine => PoolsApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
        #endregion

        public EntryGroupApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            // Used by calls that pass no RetryOptions of their own: a retry count of 2 with
            // exponential waits. NewPoolEntry is the only method here that supplies its own
            // options.
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 2
                ,
                ExponentialRetryWait = true
            };

            // This client sets client code 1 where LobbyApiClient sets 0, so the two share the
            // Pools project code but differ in client code.
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Pools;
            NetworkErrorApiClientCode = 1;

            AddAlertPopOnFailure();
        }

        #region Interface Method Implementations
        /// <summary>
        /// Fetches one entry group by key with ThrowOnError off, and defaults a missing Success to
        /// true. Any exception yields null, not a failure response, so callers must check for null.
        /// </summary>
        public async Task<PoolEntryGroupResponse> GetPoolEntryGroup(string poolEntryGroupKey)
        {
            try
            {
                // The key is inserted as given, so a key "abc" requests
                // /api/pools/v1/poolentries/entrygroups/abc.json.
                var endPoint = $"/api/pools/v1/poolentries/entrygroups/{poolEntryGroupKey}.json";
                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntryGroupResponse>(engine.Pools, endPoint
                    , (int)EntryGroupEndpoints.GetPoolEntryGroup, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the result for one entry in one pool and, like GetPoolEntryGroup, returns null
        /// on any exception.
        /// </summary>
        public async Task<PoolEntryResultResponse> GetPoolEntryResult(string poolKey, string entryKey
            , bool leaderboardView)
        {
            try
            {
                var endPoint = $"/api/pools/v1/{poolKey}/results/entries/{entryKey}.json";
                // leaderboardView only adds a query flag. For example, pool "p1", entry "e7" and
                // true give /api/pools/v1/p1/results/entries/e7.json?leaderboardView=true, while
                // false sends the same path with no query.
                if (leaderboardView)
                {
                    endPoint = $"/api/pools/v1/{poolKey}/results/entries/{entryKey}.json?leaderboardView=true";
                }

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntryResultResponse>(engine.Pools, endPoint
                    , (int)EntryGroupEndpoints.GetPoolEntryGroup, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Update an existing pool entry
        /// </summary>
        /// <param name="editPoolEntry">Edit pool entry details.</param>
        /// <returns>Returns an action response object.</returns>
        public async Task<ActionResponse> UpdateEntryGroup(EditPoolEntry editPoolEntry, bool freeToPlay)
        {
            try
            {
                // Paid entries go to the wallets path and free-to-play entries to the ftp path.
                // The engine chosen in the call below follows the same flag, so the two choices
                // must change together.
                var endpoint = !freeToPlay ? $"/api/wallets/v1/pools/poolentries.json" : $"/api/pools/v1/ftp/poolentries.json"; 

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                // The PUT response is returned untouched. Unlike most calls here, a missing
                // Success is not defaulted to true, and an exception yields null.
                var actionResponse = await Put<EditPoolEntry, ActionResponse>(freeToPlay ? engine.Pools : engine.PoolsBetPlacement
                    , endpoint, editPoolEntry
                    , (int)EntryGroupEndpoints.UpdateEntryGroup, httpRequestOptions);

                return actionResponse;
            }
            catch (Exception exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Create a new pool entry
        /// </summary>
        /// <param name="newPoolEntry">New pool entry details.</param>
        /// <returns>Returns a NewEntryResponse object.</returns>
        public async Task<NewEntryResponse> NewPoolEntry(NewPoolEntry newPoolEntry, bool freeToPlay)
        {
            try
            {
                // Passed to Post for this call only, with a retry count of 0 in place of the
                // constructor's 2.
                var retryOptions = new RetryOptions()
                {
                    RetryCount = 0
                    ,
                    ExponentialRetryWait = true
                };

                // Same switch as UpdateEntryGroup. The free-to-play path is the same one
                // UpdateEntryGroup targets, but this call sends a POST instead of a PUT.
                var endpoint = !freeToPlay ? $"/api/wallets/v1/pools/enter.json" : $"/api/pools/v1/ftp/poolentries.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Post<NewPoolEntry, NewEntryResponse>(freeToPlay ? engine.Pools : engine.PoolsBetPlacement
                    , endpoint, newPoolEntry
                    , (int)EntryGroupEndpoints.NewPoolEntry, httpRequestOptions, retryOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                // Unlike UpdateEntryGroup, an exception becomes a response with Success false, an
                // empty error code and the exception message, so the caller always gets an object
                // back from this path.
                var failureResponse = new NewEntryResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PoolEntriesResponse> GetMyUpcomingEntries()
        {
            try
            {
                var endpoint = "/api/pools/v1/poolentries/upcoming.json";
                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntriesResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetMyUpcomingEntries, httpRequestOptions);

                // A missing success flag on a non-null response is taken as success. An explicit
                // false from the server is kept.
                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new PoolEntriesResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PoolEntriesResponse> GetMyLiveEntries()
        {
            try
            {
                // Same handling as GetMyUpcomingEntries; only the path and the endpoint id differ.
                var endpoint = "/api/pools/v1/results/live.json";
                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntriesResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetMyLiveEntries, httpRequestOptions);

                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new PoolEntriesResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PoolEntriesResponse> GetMyRecentEntries(DateTime fromDate, DateTime toDate)
        {
            try
            {
                // Both dates are written as yyyy-MM-dd HH:mm:ss inside literal double quotes, in
                // 24-hour time. No UTC or local conversion is applied, so the caller's DateTime
                // values are sent as they are.
                var endpoint = $"/api/pools/v1/results/final.json?fromDate=\"{fromDate:yyyy-MM-dd HH:mm:ss}\"&toDate=\"{toDate:yyyy-MM-dd HH:mm:ss}\"";
                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntriesResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetMyLiveEntries, httpRequestOptions);

                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new PoolEntriesResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PoolEntryGroupSetResponse> GetPoolEntryGroups(string poolKey)
        {
            try
            {
                // Lists the entry groups for one pool under the upcoming path. The result is a set
                // response, not the single group that GetPoolEntryGroup returns.
                var endpoint = $"/api/pools/v1/poolentries/upcoming/pools/{poolKey}.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolEntryGroupSetResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetPoolEntryGroups, httpRequestOptions);

                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new PoolEntryGroupSetResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        /// <summary>
        /// Get my entries for a specific live pool.
        /// </summary>
        /// <param name="poolKey">Pool key.</param>
        /// <returns>Returns an EntryResultsForPoolResponse object.</returns>
        public async Task<EntryResultsForPoolResponse> GetEntryResultsForPool(string poolKey)
        {
            try
            {
                var endpoint = $"/api/pools/v1/poolentries/live/pools/{poolKey}.json";

                // This is the only call here with ThrowOnError set to true, and the only one that
                // sets Success to true on any non-null response. An explicit false in the body is
                // therefore overwritten. Errors raised as exceptions come back through the catch
                // block as a failure response.
                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = true };
                var response = await Get<EntryResultsForPoolResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetEntryResultsForPool, httpRequestOptions);

                if (response != null)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new EntryResultsForPoolResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<LiveEntryRankingsResponse> GetLiveEntryRankings(string poolKey)
        {
            try
            {
                // Rankings for one pool. The response also carries pool details, a results summary
                // and a live updates channel name.
                var endpoint = $"/api/pools/v1/{poolKey}/results/entryrankings.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<LiveEntryRankingsResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetLiveEntryRankings, httpRequestOptions);

                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new LiveEntryRankingsResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }

        }

        public async Task<EntryGroupResponse> GetImportableEntries(int pickSetId, string poolKey)
        {
            try
            {
                // pickSetId is written as a plain integer. For example, 42 with pool "p1" gives
                // api/pools/v1/poolentries/picksets/42/pools/p1/importableset.json.
                var endpoint = $"api/pools/v1/poolentries/picksets/{pickSetId}/pools/{poolKey}/importableset.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<EntryGroupResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetImportableEntries, httpRequestOptions);

                if (response != null && !response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception ex)
            {
                var failureResponse = new EntryGroupResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PickDistributionResponse> GetPickDistribution(string poolKey)
        {
            try
            {
                var endpoint = $"/api/pools/v1/{poolKey}/results/pickdistribution.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PickDistributionResponse>(engine.Pools
                    , endpoint, (int)EntryGroupEndpoints.GetPickDistribution, httpRequestOptions);

                // As in GetPoolEntryGroup, a missing Success becomes true, and an exception in
                // this method yields null rather than a failure response.
                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }
            catch (Exception exception)
            {
                return null;
            }
        }

        public async Task<ScoreDistributionResponse> GetScoreDistribution(string poolKey, bool fillInScoresWithNoEntries)
        {
          try
          {
            var endpoint = $"/api/pools/v1/{poolKey}/results/scoredistribution.json";

            // The query flag is added only when fillInScoresWithNoEntries is true; false requests
            // the bare path.
            if (fillInScoresWithNoEntries)
            {
              endpoint = $"/api/pools/v1/{poolKey}/results/scoredistribution.json?fillInScoresWithNoEntries=true";
            }

            var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
            var response = await Get<ScoreDistributionResponse>(engine.Pools
                , endpoint, (int)EntryGroupEndpoints.GetPickDistribution, httpRequestOptions);

            if (!response.Success.HasValue)
            {
              response.Success = true;
            }

            return response;


          }
          catch (Exception exception)
          {
            return null;
          }
        }
        #endregion

    }
}
