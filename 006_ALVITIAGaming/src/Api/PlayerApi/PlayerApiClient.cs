/*
 * Calls the player API at the host named in the active product configuration to log in, extend the
 * session, place, validate and look up bet coupons, read and change client settings, and fetch
 * bonus rewards. Each method appends an endpoint to the configured host, passes the session id as
 * a jsessionid path parameter, and sends through its own JsonClient. Any exception, including the
 * HttpClientException that JsonClient throws on server errors, is caught and turned into null, an
 * empty settings object, or nothing.
 */
using System;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using Newtonsoft.Json;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.PlayerApi
{
    public class PlayerApiClient : BaseApiClient, IPlayerApiClient
    {
        private JsonClient _httpClient;

        /// <summary>
        /// Resolved from the dependency locator on each access rather than stored.
        /// </summary>
        private IGamingNetworkEngine engine => App.DependencyLocator.Get<IGamingNetworkEngine>();

        public PlayerApiClient(INavigationContext navigationContext) : base(navigationContext) {
            _httpClient = new JsonClient();
            // Sets the base-class retry defaults to ten retries with exponential waits.
            DefaultRetryOptions = new RetryOptions {
                                                       RetryCount = 10,
                                                       ExponentialRetryWait = true,
                                                   };
        }
        
        public async Task<LoginResponse> LoginAsync(string userKey, string playSpanToken) {
            try 
            {
                // Endpoints have no leading slash and are joined to the host by plain
                // concatenation, so the configured host must end with a slash.
                string endpoint = "punter/login.json?settings=true&lang=en_US";
                LoginRequest requestObj = new LoginRequest() {
                    PunterId = userKey, 
                    Ticket = playSpanToken, 
                    Market = ProductConfigurationModule.ActiveProductConfig.KambiMarket ?? "US",
                };
                return await _httpClient.PostAsync<LoginResponse>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, requestObj);
            } catch (Exception) {
                return null;
            }
        }
        
        public async Task<KeepSessionAliveResponse> ExtendLoginAsync(string jsessionId) {
            try {
                // The session id travels as a path parameter before the query; JsonClient strips
                // it, together with the query, from the URL it tracks.
                string endpoint = $"punter/session.json;jsessionid={jsessionId}?settings=true&lang=en_US";
                // A null body means the POST carries no content.
                return await _httpClient.PostAsync<KeepSessionAliveResponse>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, null);
            } catch (Exception) {
                return null;
            }
        }
        
        public async Task<ResponseCouponWrapper> PlaceBetAsync(string jsessionId, RequestCoupon requestCoupon) {
            try {
                string endpoint = $"coupon.json;jsessionid={jsessionId}?lang=en_US&market={ProductConfigurationModule.ActiveProductConfig.KambiMarket ?? "US"}&channel_id={3}";
                var weWrapper = new RequestCouponWrapper()
                {
                    RequestCoupon = requestCoupon
                };

                // ThrowOnError is off, so a coupon rejected with a 4xx status is still
                // deserialized and returned. Only replies of 500 and above throw, and they end as
                // null here. Placing uses PUT, while validation below uses POST.
                return await _httpClient.PutAsync<ResponseCouponWrapper>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, weWrapper, new HttpRequestOptions() { ThrowOnError = false} );
                
            } catch (Exception) {
                return null;
            }
        }
        
        public async Task<ResponseCouponWrapper> ValidateBetAsync(string jsessionId, RequestCoupon requestCoupon) {
            try {
                string endpoint = $"coupon/validate.json;jsessionid={jsessionId}?lang=en_US&market={ProductConfigurationModule.ActiveProductConfig.KambiMarket ?? "US"}&channel_id={3}";
                var weWrapper = new RequestCouponWrapper()
                {
                    RequestCoupon = requestCoupon
                };

                return await _httpClient.PostAsync<ResponseCouponWrapper>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, weWrapper, new HttpRequestOptions() { ThrowOnError = false });
            } catch (Exception) {
                return null;
            }
        }

        public async Task<WrappedHistoryCoupon> CheckBetAsync(string jsessionId, long couponRef) {
            try {
                string endpoint = $"coupon/details/{couponRef}.json;jsessionid={jsessionId}?lang=en_US&market={ProductConfigurationModule.ActiveProductConfig.KambiMarket ?? "US"}&channel_id={3}";
                // JsonClient builds default options when it receives null.
                return await _httpClient.GetAsync<WrappedHistoryCoupon>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, null);
            } catch (Exception) {
                return null;
            }
        }

        public async Task ChangeClientSettings(string jsessionId, ClientSettingsChangeRequest settingsChangeRequest, bool refreshBetslip)
        {
            try
            {
                string endpoint = $"settings.json;jsessionid={jsessionId}";
                await _httpClient.PostAsync(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, settingsChangeRequest);
                // The betslip refresh message goes out only after the POST finishes without an
                // exception. A failed change sends no message and is not reported.
                if(refreshBetslip)
                    SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.RefreshBetslip.ToString());
            }
            catch (Exception)
            {
            }
        }
        
        public async Task<ClientSettingsChangeRequest> GetClientSettings(string jsessionId)
        {
            try
            {
                string endpoint = $"settings.json;jsessionid={jsessionId}";
                return await _httpClient.GetAsync<ClientSettingsChangeRequest>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, null);
            }
            catch (Exception)
            {
                // Failure returns an empty settings object rather than null.
                return new ClientSettingsChangeRequest();
            }
        }
        
        public async Task<AllPunterRewards> GetAllBonusRewards(string jsessionId)
        {
            try
            {
                // The query string follows the session parameter and asks for rule details along
                // with the rewards.
                string endpoint = $"bonus/reward/all.json;jsessionid={jsessionId}" + "?withRuleDetails=true";
                return await _httpClient.GetAsync<AllPunterRewards>(ProductConfigurationModule.ActiveProductConfig.KambiPlayerApiHost + endpoint, null);
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        private void HandleBandwidthWarning() {
        }
       
    }
}
