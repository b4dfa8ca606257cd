/*
 * Wraps two read-only GET calls, one for session wagering figures and one for wallet accounts.
 * Each goes through the shared base client with a host taken from the network engine, a numeric
 * endpoint code and a non-throwing request option. The constructor sets up retries, error codes
 * and failure alerts before any call. Both calls turn every exception into a null result, so
 * callers must treat null as "no data".
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Encore.Contracts;
using System;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.Encore
{
    public class EncoreApiClient : BaseApiClient, IEncoreApiClient
    {
        /// <summary>
        /// Resolved from the dependency locator on every access, so the engine is not captured when
        /// the client is built.
        /// </summary>
        IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        public EncoreApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            // Requests that use the default options get up to 10 retries with growing waits
            // between them.
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 10,
                ExponentialRetryWait = true
            };

            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.EncoreApiClient;

            AddAlertPopOnFailure();
        }

        /// <summary>
        /// Members take the implicit values 0 and 1 in declaration order, and those ints are sent
        /// as endpoint codes, so adding a member anywhere but the end shifts them.
        /// </summary>
        public enum EncoreEndpoints : int
        {
            // Keep in sync with code
            GetSessionWagerAmount,
            GetWalletBalance
        }

        public async Task<SessionInfo> GetSessionWagerInfo()
        {
            try
            {
                string url = $"api/transactions/v1/wagers/session?format=json";

                return await Get<SessionInfo>(engine.TransactionManagerBaseApiHost,
                                    url,
                                    // magic number - never modify primitive values of this specific enum
                                    (int)EncoreEndpoints.GetSessionWagerAmount,
                                    new HttpRequestOptions()
                                    {
                                        ThrowOnError = false // Do not throw error outside the client.
                                    },
                                    null, false, false, false, true);
            }
            catch (Exception) 
            {
                // Any exception, including one raised while building the request, reaches the
                // caller as null.
                return null;
            }

        }

        public async Task<WalletAccountsResponse> GetWalletAccounts()
        {
            try
            {
                string url = "api/wallets/v2/gaming/transactions/accounts/me.json";

                // Wallet data comes from the casino host, not from the transaction manager host
                // used for session wagers.
                return await Get<WalletAccountsResponse>(engine.CasinoBase,
                                    url,
                                    // magic number - never modify primitive values of this specific enum
                                    (int)EncoreEndpoints.GetWalletBalance,
                                    new HttpRequestOptions()
                                    {
                                        ThrowOnError = false // Do not throw error outside the client.
                                    },
                                    null, false, false, false, true);
            }
            catch (Exception) 
            {
                return null;
            }   
        }
    }

    #region bindings
    [DataContract]
    public class SessionInfo
    {
        /// <summary>
        /// Both values stay strings, so any time or money parsing is left to the consumer.
        /// </summary>
        [DataMember(Name = "elapsedSessionTime")]
        public string ElapsedSessionTime { get; set; }

        [DataMember(Name = "totalAmountWagered")]
        public string TotalAmountWagered { get; set; }
    }
    #endregion
}
