/*
 * Opts the user into one promotion by posting an empty body to that promotion's opt-in path on the
 * engine's PromotionOptInsApi. It reports success together with the set of promotion ids that the
 * response lists as opted in.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.PromotionalOfferApi
{
    public class OptInApiClient : BaseApiClient, IOptInApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly INavigationContext _navigationContext;

        public OptInApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            _navigationContext = navigationContext;
        }

        /// <summary>
        /// Returns (true, ids) when the post completes, where ids is null if the response is null.
        /// Any exception yields (false, null), so callers check the flag before using the set.
        /// </summary>
        public async Task<(bool, HashSet<long>)> OptInToPromotion(long promotionId)
        {
            var requestURL = $"/api/promotions/v1/promotions/{promotionId}/optin?format=json";
            try
            {
                var response = await Post<OptInRequest, OptInResponse>(_networkEngine.PromotionOptInsApi, requestURL, null);
                return (true, response?.OptedInPromotionIds);
            }
            catch (Exception)
            {
                return (false, null);
            }
        }

        private class OptInRequest
        {

        }

        private class OptInResponse
        {
            public HashSet<long> OptedInPromotionIds { get; set; }
        }

        private enum OptInEndpoints
        {
            OptInToPromotion
        }
    }
}
