/*
 * Wraps the pools lobby and private-pool endpoints. Each method builds a path, calls Get, Post or
 * Delete on engine.Pools with ThrowOnError off, and returns the typed response. A response without
 * a Success value is marked successful, and an explicit value is kept. Any exception becomes a new
 * response of the expected type with Success false and the exception message, so no catch block
 * here returns null.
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
    public class LobbyApiClient : PoolsBaseApiClient, ILobbyApiClient
    {
        #region Embedded Enums

        /// <summary>
        /// Cast to int and passed with each request. GetPrivatePoolConfigurations is the id used by
        /// GetPoolConfiguration.
        /// </summary>
        private enum LobbyEndpoints
        {
            GetLobbyInfo = 0,
	        GetPoolDetails = 1,
            GetPrivatePoolConfigurations = 2,
            CreatePrivatePool = 3,
            JoinPrivatePool = 4,
            UnJoinPrivatePool = 5,
            GetMyPrivatePools = 6,
        }
        #endregion

        #region Interface Property Declarations
        /// <summary>
        /// Expression-bodied, so the engine is resolved from the locator again on every request
        /// rather than held by the client.
        /// </summary>
        public IGamingNetworkEngine engine => PoolsApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
        #endregion

        public LobbyApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            // A retry count of 2 with exponential waits. No method below passes RetryOptions of
            // its own.
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 2
                ,
                ExponentialRetryWait = true
            };

            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Pools;
            // Client code 0 sets this client apart from EntryGroupApiClient, which uses 1 under
            // the same Pools project code.
            NetworkErrorApiClientCode = 0;

            AddAlertPopOnFailure();
        }

        #region Interface Method Implementations

        /// <summary>
        /// Get a list of pools.
        /// </summary>
        /// <returns>Returns a list of pools.</returns>
        public async Task<PoolsResponse> GetLobbyInfo()
        {
            try
            {
                var endpoint = "/api/pools/v1/lobby.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolsResponse>(engine.Pools
                    , endpoint, (int)LobbyEndpoints.GetLobbyInfo, httpRequestOptions);

                // Only a missing Success is defaulted; a body that carries success false stays a
                // failure.
                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }
                
                return response;
            }

            catch (Exception ex)
            {
                // SetErrorStatus(true, ...) sets Success to false and stores an ErrorStatus with
                // an empty code and the exception message.
                var failureResponse = new PoolsResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

		public async Task<PoolDetailsResponse> GetPoolDetails(string poolKey)
		{
			try
			{
				// The key becomes the whole file name, so pool "p1" requests
				// /api/pools/v1/p1.json.
				var endpoint = $"/api/pools/v1/{poolKey}.json";

				var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
				var response = await Get<PoolDetailsResponse>(engine.Pools
					, endpoint, (int)LobbyEndpoints.GetPoolDetails, httpRequestOptions);

				if (!response.Success.HasValue)
				{
					response.Success = true;
				}

				return response;
			}

			catch (Exception ex)
			{
				var failureResponse = new PoolDetailsResponse();
				failureResponse.SetErrorStatus(true, ex.Message);
				return failureResponse;
			}
		}

        public async Task<PoolConfigurationResponse> GetPoolConfiguration()
        {
            try
            {
                // Reads the configuration options for private pools. The result is typically used
                // to fill the PrivatePoolCreate body sent by CreatePrivatePool.
                var endpoint = $"/api/pools/v1/private/configurationoptions.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<PoolConfigurationResponse>(engine.Pools
                    , endpoint, (int)LobbyEndpoints.GetPrivatePoolConfigurations, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }

            catch (Exception ex)
            {
                var failureResponse = new PoolConfigurationResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<PrivatePoolCreateResponse> CreatePrivatePool(PrivatePoolCreate createPool)
        {
            try
            {
                var endpoint = "/api/pools/v1/private.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                // Posts the caller's PrivatePoolCreate as the request body and returns the
                // created-pool response.
                var response = await Post<PrivatePoolCreate, PrivatePoolCreateResponse>(engine.Pools
                    , endpoint, createPool, (int)LobbyEndpoints.CreatePrivatePool, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }

            catch (Exception ex)
            {
                var failureResponse = new PrivatePoolCreateResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }
        
        public async Task<ActionResponse> JoinPrivatePool(string poolKey)
        {
            try
            {
                // The key is wrapped in a JoinPrivatePool body and posted to the joins collection.
                // Leaving the pool is a DELETE on that collection with the key in the path instead
                // of a body.
                var join = new JoinPrivatePool
                {
                    PoolKey = poolKey
                };
                var endpoint = "/api/pools/v1/private/joins.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Post<JoinPrivatePool, ActionResponse>(engine.Pools
                    , endpoint, join, (int)LobbyEndpoints.JoinPrivatePool, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }

            catch (Exception ex)
            {
                var failureResponse = new ActionResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        public async Task<ActionResponse> UnJoinPrivatePool(string poolKey)
        {
            try
            {
                var endpoint = $"/api/pools/v1/private/joins/{poolKey}.json";

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Delete<ActionResponse>(engine.Pools
                    , endpoint, (int)LobbyEndpoints.UnJoinPrivatePool, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }

            catch (Exception ex)
            {
                var failureResponse = new ActionResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }

        /// <summary>
        /// includeEntered switches to a separate path segment. The call uses the
        /// GetMyPrivatePools endpoint id.
        /// </summary>
        public async Task<MyPrivatePoolsResponse> GetMyPrivatePools(bool includeEntered)
        {
            try
            {
                // Without includeEntered, this reads with GET from the same joins.json path that
                // JoinPrivatePool posts to.
                var endpoint = $"/api/pools/v1/private/joins.json";

                if (includeEntered)
                {
                    endpoint = $"/api/pools/v1/private/joins/includeentered/1.json";
                }

                var httpRequestOptions = new HttpRequestOptions { ThrowOnError = false };
                var response = await Get<MyPrivatePoolsResponse>(engine.Pools
                    , endpoint, (int)LobbyEndpoints.GetMyPrivatePools, httpRequestOptions);

                if (!response.Success.HasValue)
                {
                    response.Success = true;
                }

                return response;
            }

            catch (Exception ex)
            {
                var failureResponse = new MyPrivatePoolsResponse();
                failureResponse.SetErrorStatus(true, ex.Message);
                return failureResponse;
            }
        }
        #endregion
    }
}
