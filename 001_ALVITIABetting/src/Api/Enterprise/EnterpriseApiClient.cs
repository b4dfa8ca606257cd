using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Betting.Api.Enterprise
{
    /// <summary>
    /// The enterprise API the bet slip reads: the blurbs (short notes) of markets, and the cash-out
    /// information of the player's bets.
    /// </summary>
    public class EnterpriseApiClient : BaseApiClient, IEnterpriseApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;

        public EnterpriseApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext) : base(navigationContext, null)
        {
            _networkEngine = engine;
        }

        /// <summary>
        /// marketIds is a comma-separated list.
        /// </summary>
        public Task<List<BlurbResponse>> GetBlurbs(string marketIds) =>
            Get<List<BlurbResponse>>(_networkEngine.EnterpriseSafeHarborApi, $"sportsdata/v2/blurbs?marketIds={marketIds}");

        public Task<List<CashOutInformation>> GetCashoutInformation() =>
            Get<List<CashOutInformation>>(_networkEngine.EnterpriseSafeHarborApi, "api/cashout/v1/cashoutinformation");
    }
}
