/*
 * Fetches data for the Ppw cards from several base APIs exposed by the gaming network engine. Each
 * call goes through the base client's Get helper, using the retry options and error codes set in
 * the constructor. The wallet call picks the balance of the XDK currency account. The rollover and
 * dynasty calls build user-specific paths with a shared mobile query suffix and return the
 * deserialized models directly. The daily rewards call builds a promotions query and maps the
 * first click-to-claim promotion that has an expiration date into a card model. None of these
 * methods catches exceptions, so failures reach the callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.Encore.Contracts;
using ALVITIA.Native.Api.Promotions.Contracts;
using Newtonsoft.Json;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Api.Clients.Ppw
{
    public class PpwApiClient : BaseApiClient, IPpwApiClient
    {
        #region Private Fields
        /// <summary>
        /// The status id that the daily rewards search matches against UserPromotionStatusId.
        /// </summary>
        private const int USER_PROMOTION_STATUS_CLICK_TO_CLAIM = 6;
        private readonly string _mobileQueryParameter;
        private readonly Gaming.Networking.IGamingNetworkEngine _networkEngine;
        #endregion

        private enum PpwApiClientEndpoints
        {
            GetDynastyAwards = 0,
            GetRolloverBonus,
            GetWalletBalance,
        }

        private enum PromotionalOfferEndpoints
        {
            GetPromotionalOffers = 0
        }
        #region Constructor
        public PpwApiClient(ALVITIA.Gaming.Networking.IGamingNetworkEngine networkEngine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _networkEngine = networkEngine ?? throw new ArgumentNullException(nameof(networkEngine));
            this.DefaultRetryOptions = new RetryOptions {RetryCount = 2, ExponentialRetryWait = true};
            this.NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            this.NetworkErrorApiClientCode = (int)GamingApiClients.PpwApiClient;
            // Appended to the rollover and dynasty query strings; it has no leading separator, so
            // each endpoint supplies "?" or "&" before it.
            this._mobileQueryParameter = $"format=json&ClientType=MOBILE";
        }
        #endregion

        public async Task<decimal?> GetUserLockedFundsAsync()
        {
            var endPoint = $"api/wallets/v2/gaming/transactions/accounts/me.json";
            
            var response = await Get<WalletAccountsResponse>(
                    _networkEngine.CasinoBase,
                    endPoint, (int) PpwApiClientEndpoints.GetWalletBalance);

            // The result is null when Accounts is null or holds no XDK entry; if there are several
            // XDK entries, the first one wins.
            return response.Accounts?.FirstOrDefault(item => item.CurrencyCode == "XDK")?.Balance;
        }

        public async Task<PpwRolloverBonusGamesCardModel> GetPpwRolloverBonusGameCardAsync(string userKey)
        {
            // For userKey "u1", the path becomes
            // bonusoffers/v3/users/u1/bonusoffers/cumulativetriggerprogress?tags=rolloverbonus&format=json&ClientType=MOBILE.
            var endPoint = $"bonusoffers/v3/users/{userKey}/bonusoffers/cumulativetriggerprogress?tags=rolloverbonus&{_mobileQueryParameter}";
            
            return 
                await Get<PpwRolloverBonusGamesCardModel>(
                    _networkEngine.Api, 
                    endPoint,
                    (int) PpwApiClientEndpoints.GetRolloverBonus
                    );
        }

        public async Task<PpwDynastyRewardsCardModel> GetPpwDynastyBonusGameCardAsync(string userKey)
        {
            var endPoint = $"loyaltystatus/v1/{userKey}/summary?{_mobileQueryParameter}";
            
            return 
                await Get<PpwDynastyRewardsCardModel>(
                    _networkEngine.Api, 
                    endPoint,
                    (int) PpwApiClientEndpoints.GetDynastyAwards
                );
        }

        public async Task<PpwDailyRewardsReadyToRedeemCardModel> GetDailyRewardsPromoInfoAsync()
        {
            // Only this builder's path and query are used later; the request itself goes to
            // PromotionOptInsApi, not to the sportsbook base.
            UriBuilder builder = new UriBuilder(_networkEngine.SportsbookBase.BaseUri);
            builder.Path = "api/promotions/v2/promotions/details";
            // Parsing an empty string gives an empty writable collection, whose ToString produces
            // URL-encoded key=value pairs joined by "&".
            NameValueCollection query = HttpUtility.ParseQueryString(string.Empty);

            query["ProductName"] = "Casino";
            query["SiteExperience"] = _networkEngine.SiteExperience;
            query["PromotionTypeName"] = "Gamified Rewards";
            query["FilterByProduct"] = "true";
            
            builder.Query = query.ToString();

            var response = await Get<UserPromotionDetailsResponse>(
                    _networkEngine.PromotionOptInsApi,
                    $"{builder.Path}{builder.Query}",
                    (int) PromotionalOfferEndpoints.GetPromotionalOffers);

            // Returns the first match in list order; entries with a null Promotion or no
            // expiration date are skipped, because ExpirationDate.Value is read into the card.
            foreach(UserPromotionDetails userPromotion in response.userPromotionDetails)
            {
                if (userPromotion.UserPromotionStatusId == USER_PROMOTION_STATUS_CLICK_TO_CLAIM 
                    && userPromotion.Promotion?.ExpirationDate.HasValue == true)
                {
                    return new PpwDailyRewardsReadyToRedeemCardModel
                    {
                        PromotionId = userPromotion.Promotion.PromotionId,
                        Headline = userPromotion.Promotion.PromotionHeadline,
                        Description = userPromotion.Promotion.PromotionDescription,
                        CtaText = userPromotion.Promotion.ClaimableCtaText,
                        ExpirationDate = userPromotion.Promotion.ExpirationDate.Value,
                        PromotionalTermsModalImage = userPromotion.Promotion.PromotionTermsModalImage,
                        Terms = userPromotion.Promotion.Terms,
                        IsOptedIn = userPromotion.IsOptedIn,
                    };
                }
            }

            // Null tells the caller that no promotion qualified.
            return null;
        }

        /// <summary>
        /// Minimal wrapper whose list field receives the promotion details from the response.
        /// </summary>
        internal class UserPromotionDetailsResponse 
        {
            public List<UserPromotionDetails> userPromotionDetails;
        }
    }

}
