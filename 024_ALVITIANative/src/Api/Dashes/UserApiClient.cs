/*
 * Fetches the current user's home data from a fixed relative path against the network engine's Api
 * endpoint. It goes through the base client's Get with RetryCount 2 and exponential waits, and
 * returns null on any failure.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;

namespace ALVITIA.Native.Api.Dashes
{
    public class UserApiClient : BaseApiClient, IUserApiClient
    {
		private const string userInfoURL = "/dashes/v1/users/me/platforms/native/dashes/home?Format=json";
        public IGamingNetworkEngine _networkEngine { get; }
        public UserApiClient(IGamingNetworkEngine engine, ALVITIA.Inf.Native.Interfaces.INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = engine;
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };

            NetworkErrorProjectCode = ErrorReportingProjectCode.ND;
            // Network error reports from this client carry the Promotions error id under the ND
            // project code.
            NetworkErrorApiClientCode = (int)MyErrorId.Promotions;
        }

        public async Task<UserInfoResponse> GetUserInfo()
        {
            try
            {
                var endpoint = _networkEngine.Api;
                return await Get<UserInfoResponse>(endpoint, userInfoURL);
            }
            catch 
            {
                // Any exception becomes null, including one thrown after the retries run out, so
                // callers must check for null instead of catching.
                return null;
            }
        }

        private enum DashesEndpoints
        {
			GetUserInfo
        }
    }
}
