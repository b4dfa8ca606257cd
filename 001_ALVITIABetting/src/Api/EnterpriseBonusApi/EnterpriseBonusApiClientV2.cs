/*
 * A second rewards client that calls the bonus-management API, which returns player bonuses as a
 * plain list. It converts that list through EnterprisePlayerBonusMapper into the same
 * PlayerRewardsResponse the first client returns, so both clients can implement
 * IEnterpriseBonusApiClient. It sends no odds style and always asks for language en. Both calls
 * catch any exception and return null.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public class EnterpriseBonusApiClientV2 : BaseApiClient, IEnterpriseBonusApiClient
    {
        IGamingNetworkEngine _networkEngine = null;
        IAuthenticationModule _authenticationModule = null;

        public EnterpriseBonusApiClientV2(IGamingNetworkEngine networkEngine,
            INavigationContext navigationContext,
            IAuthenticationModule authenticationModule)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;
            _authenticationModule = authenticationModule;
            DefaultRetryOptions = new RetryOptions() { RetryCount = 2, ExponentialRetryWait = true };
        }

        private const string _getPlayerRewardsUrl = "bonusmanagement/v1/fe/playerbonuses";
        public async Task<PlayerRewardsResponse> GetPlayerBonuses(bool shouldGetActiveBonuses)
        {
            if (!_authenticationModule.IsLoggedIn)
                return null;
            try
            {
                // A bool interpolates as True or False, for example
                // bonusmanagement/v1/fe/playerbonuses?active=True&lang=en.
                var endpoint = $"{_getPlayerRewardsUrl}?active={shouldGetActiveBonuses}&lang=en";
                var response = await Get<System.Collections.Generic.List<PlayerBonus>>(_networkEngine.BonusManagementApi, endpoint);
                
                // Mapping runs inside the try block. A null list reaching the mapper's foreach
                // therefore throws, and that exception also ends as null.
                return EnterprisePlayerBonusMapper.GetPlayerRewardsResponse(response);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        private const string _getPlayerRewardsBetBoostInfoUrl = "bonusmanagement/v1/fe/playerbonuses/betBoost";
        /// <summary>
        /// Makes no login check. The id becomes the last path segment, and the response comes back
        /// without any mapping.
        /// </summary>
        public async Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID)
        {
            try
            {
                var endpoint = _getPlayerRewardsBetBoostInfoUrl + $"/{playerBonusID}";
                var response = await Get<PlayerRewardsBetBoostResponse>(_networkEngine.BonusManagementApi, endpoint);

                return response;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
