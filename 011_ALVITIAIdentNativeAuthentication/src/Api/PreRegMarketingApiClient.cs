/*
 * Fetches pre-registration bonus offers with one GET on the Api channel, tagged with the
 * Authentication project code, the PreRegMarketingApiClient client code and endpoint number 0.
 * Unlike the login and logout clients, it sets no retry defaults of its own. Any exception becomes
 * a null result, so callers must handle null.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts.Marketing;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Authentication.Api
{

    public class PreRegMarketingApiClient : BaseApiClient, IPreRegMarketingApiClient
    {
        INetworkEngine _networkEngine;

        /// <summary>
        /// A path relative to the Api channel, with its format query already included.
        /// </summary>
        private string bonusOffersUrl = "/bonusoffers/v1/preregbonusoffers?format=json";

        private enum PreRegBonusOffersEndpoints
        {
            GetPreRegBonusOffers
        }

        public PreRegMarketingApiClient(INetworkEngine network, Inf.Native.Interfaces.INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = network;
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Authentication;
            NetworkErrorApiClientCode = (int)AuthenticationApiClients.PreRegMarketingApiClient;
        }

        public async Task<SimpleBonusOffersResponse> GetPreRegBonusOffers()
        {
            try
            {
                return await Get<SimpleBonusOffersResponse>(_networkEngine.Api, bonusOffersUrl, (int)PreRegBonusOffersEndpoints.GetPreRegBonusOffers);
            }
            catch(Exception e)
            {
                return null;
            }
        }
    }
}
