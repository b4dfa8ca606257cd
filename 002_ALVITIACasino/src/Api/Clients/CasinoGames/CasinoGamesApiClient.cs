/*
 * Sends a user's play-mode change to the usersessions endpoint through the base client's Post
 * helper and reduces the outcome to a boolean. The constructor sets the retry options and network
 * error codes on the base class before any request is made, and the endpoint enum value identifies
 * this call in error reporting.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.CasinoGames.Contracts;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Api.Clients.CasinoGames
{
    public class CasinoGamesApiClient : BaseApiClient, ICasinoGamesApiClient
    {
        #region Private Fields
        private readonly INetworkEngine _networkEngine;
        #endregion

        private enum CasinoGamesApiClientEndpoints
        {
            PostPlayModeChange = 0
        }

        #region Constructor
        public CasinoGamesApiClient(INetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            // Default retry policy for this client's requests: two retries, with exponentially
            // growing waits.
            this.DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            this.NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            this.NetworkErrorApiClientCode = (int)GamingApiClients.CasinoGamesApiClient;
        }
        #endregion

        public async Task<bool> PostPlayModeChangeAsync(UserPlayModeCommand command)
        {
            try
            {
                var endPoint = "/usersessions/v1/playmodechange" +
                    "?format=json";

                // Any exception from this call, whatever its cause, is caught below and turned
                // into false; the response body is typed as object and discarded.
                await Post<UserPlayModeCommand, object>(_networkEngine.Api,
                    endPoint,
                    command,
                    (int) CasinoGamesApiClientEndpoints.PostPlayModeChange,
                    new HttpRequestOptions {ThrowOnError = true});
                // Reached only when Post returned without throwing.
                return true;
            }
            catch(Exception)
            {
                return false;
            }
            
        }
    }
}
