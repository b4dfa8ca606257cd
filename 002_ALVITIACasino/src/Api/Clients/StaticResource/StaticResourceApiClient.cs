/*
 * Fetches the service-status notification list as JSON through the base client's Get helper,
 * against the sportsbook base address that the network engine supplies. The constructor sets the
 * default retry behaviour and the project and client codes that the base class uses to tag network
 * errors. The fetch catches every exception and returns null instead.
 */
using ALVITIA.Casino.Api.Clients.StaticResource.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Api.Clients.StaticResource
{
    public class StaticResourceApiClient : BaseApiClient, IStaticResourceApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;
        private enum StaticResourceApiClientEndpoints { GetServiceStatusNotification }

        public StaticResourceApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            // Default retry policy for requests from this client: two retries, with exponentially
            // growing waits between attempts.
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };

            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.StaticResourceApiClient;
        }
        public async Task<List<ServiceStatusNotificationResponse>> GetServiceStatusNotificationAsync()
        {
            string route = $"/static/cs-notification-v2.json?format=json";

            try
            {
                return await Get<List<ServiceStatusNotificationResponse>>(_networkEngine.SportsbookBase, route, (int)StaticResourceApiClientEndpoints.GetServiceStatusNotification).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Any exception from the request yields null rather than an empty list, so callers
                // must check for null before using the result.
                return null;
            }
        }
    }
}
