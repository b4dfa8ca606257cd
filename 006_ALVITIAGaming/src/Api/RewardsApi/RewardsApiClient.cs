/*
 * Reads the user's current loyalty status tier from the summary endpoint on the engine's Api. It
 * deserializes only the abridged response and turns any failure into an empty tier name.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.RewardsApi.Responses;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.RewardsApi
{
    public class RewardsApiClient : BaseApiClient, IRewardsApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;
        /// <summary>
        /// Builds the per-user summary path; for example, user key abc gives
        /// /loyaltystatus/v1/abc/summary?format=json.
        /// </summary>
        private readonly Func<string , string> _endpoint;

        public RewardsApiClient(IGamingNetworkEngine networkEngine,
            IXamarinTracker xamarinTracker,
            INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            DefaultRetryOptions = new RetryOptions {RetryCount = 2, ExponentialRetryWait = true};
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.RewardsApiClient;
            
            _endpoint = userKey => $"/loyaltystatus/v1/{userKey}/summary?format=json";
        }

        /// <summary>
        /// Returns the tier string from the server as is. A thrown request or a null response
        /// yields LoyaltyStatusTier.NoTier instead.
        /// </summary>
        public async Task<string> GetCurrentStatusTierAsync(string userKey, string context)
        {
            try
            {
                var response = await Get<AbridgedLoyaltyStatusUserDetailsResponse>(_networkEngine.Api, _endpoint(userKey));
                return response.CurrentStatusTier;
            }
            catch
            {
                return LoyaltyStatusTier.NoTier;
            }
        }

        enum RewardsApiEndpoint
        {
            GetLoyaltyStatusSummary
        }
    }
}
