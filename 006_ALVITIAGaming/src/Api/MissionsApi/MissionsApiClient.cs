/*
 * Fetches the signed-in user's bonus offer details for the given tags from the bonus offers
 * service, using the inherited Get call on the gaming network engine's Api. Every path out of
 * GetUserMissions yields a UserBonusOfferOverviews whose list is at least empty, so callers never
 * receive null from it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    public class MissionsApiClient : BaseApiClient, IMissionsApiClient
    {
        public IGamingNetworkEngine _networkEngine { get; }
        public IAuthenticationModule _authenticationModule { get; }

        public MissionsApiClient(IGamingNetworkEngine engine, IAuthenticationModule authenticationModule, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = engine;
            _authenticationModule = authenticationModule;
            // Sets the base-class defaults to two retries with exponentially growing waits, and
            // tags network errors from this client with the gaming project code and the missions
            // client code.
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.MissionsApiClient;
        }
        
        private enum MissionsEndpoints
        {
            GetUserMissions
        }

        public async Task<UserBonusOfferOverviews> GetUserMissions(string tags)
        {
            try
            {
                string userKey = _authenticationModule.Identity?.UserKey;
                // A missing identity or user key returns an empty overview without sending any
                // request.
                if (userKey == null)
                {
                    return new UserBonusOfferOverviews { UserBonusOfferOverviewsList = new System.Collections.Generic.List<UserBonusOfferOverviewDetails>() };
                }

                var route = $"/bonusoffers/v2/users/{userKey}/bonusoffers/details?format=json&tags={tags}";
                var result = await Get<UserBonusOfferOverviews>(_networkEngine.Api, route);
                // A null deserialized result is replaced by the same empty overview that the
                // exception path returns.
                return result?? new UserBonusOfferOverviews { UserBonusOfferOverviewsList = new System.Collections.Generic.List<UserBonusOfferOverviewDetails>() };
            }
            catch (Exception e)
            {
                return new UserBonusOfferOverviews { UserBonusOfferOverviewsList = new System.Collections.Generic.List<UserBonusOfferOverviewDetails>() };
            }
        }
    }
}
