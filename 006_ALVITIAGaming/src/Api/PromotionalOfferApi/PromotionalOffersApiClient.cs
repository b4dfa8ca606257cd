/*
 * Loads the user's promotional offers, maps them into PromotionalOffer models and pushes them into
 * two repositories. GetPromotionalOffers calls GetBlitzPromotionalOffers, which fetches promotion
 * details, hands the raw response to the state repository and maps each entry.
 * GetPromotionalOfferList then applies the Play Store casino filter, and the filtered list goes to
 * both repositories. The repository's RefreshPromotionalOffers event reruns this whole load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.PromotionalOfferApi
{
    public class PromotionalOffersApiClient : BaseApiClient, IPromotionalOffersApiClient

    {
        private IGamingNetworkEngine _networkEngine;
        private IPromotionalOffersRepository _promosRepository;
        private IPromotionsStateRepository _promosStateRepo;
        private readonly IAppStoreInformation _appStoreInformation;

        public PromotionalOffersApiClient(IPromotionalOffersRepository promosRepo,
            IGamingNetworkEngine networkEngine,
            INavigationContext navigationContext,
            IPromotionsStateRepository promosStateRepo,
            IAppStoreInformation appStoreInformation) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            _promosRepository = promosRepo;
            _promosStateRepo = promosStateRepo;
            _appStoreInformation = appStoreInformation;

            // Subscribing here lets the offers repository ask for a reload. The returned task is
            // not awaited; it is passed to DKHandleExceptionDefault.
            _promosRepository.RefreshPromotionalOffers += (sender, args) =>
                GetPromotionalOffers().DKHandleExceptionDefault();


            // RetryCount 2 with exponential waits is the base client's retry policy for requests
            // made here. The two codes tag network errors raised by this client.
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.PromotionalOfferApiClient;
        }

        /// <summary>
        /// Returns the full mapped list, not the filtered one; the Play Store filter only shapes
        /// what the two repositories receive. The repositories are updated only when a response
        /// came back, and any exception makes the method return null.
        /// </summary>
        public async Task<List<PromotionalOffer>> GetPromotionalOffers()
        {
            try
            {
                var response = await GetBlitzPromotionalOffers();

                if (response != null)
                {
                    var promoOffersList = GetPromotionalOfferList(response);
                    // The offers repository is updated before the state repository is set up, and
                    // both get the same filtered list.
                    _promosRepository.UpdatePromotionalOffers(promoOffersList);
                    _promosStateRepo.SetUpWithPromotions(promoOffersList);
                }

                return response.promotions;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the details query, fetches it, and maps every userPromotionDetails entry to a
        /// PromotionalOffer in the order the list holds them.
        /// </summary>
        private async Task<PromoResponse> GetBlitzPromotionalOffers()
        {
            // Only the builder's Path and Query are used below. The host from SportsbookBase never
            // reaches the request, which goes to PromotionOptInsApi.
            var builder = new UriBuilder(_networkEngine.SportsbookBase.BaseUri);
            builder.Path = $"{"api/promotions/v2/promotions/details"}";
            // An empty parsed collection is used because its ToString URL-encodes the added pairs
            // and joins them, for example
            // ProductName=Sportsbook&SiteExperience=...&IncludeStrapline=true.
            var query = HttpUtility.ParseQueryString(string.Empty);
            query.Add("ProductName", "Sportsbook");
            query.Add("SiteExperience", _networkEngine.SiteExperience);
            query.Add("IncludeStrapline", "true");

            builder.Query = query.ToString();

            var userPromotionsResponse = await Get<UserPromotionDetailsResponse>(_networkEngine.PromotionOptInsApi, $"{builder.Path}{builder.Query}");
            // The state repository gets the raw response before mapping starts, so it is notified
            // even if the mapping later throws.
            _promosStateRepo.OnUpdatedPromotions(userPromotionsResponse);

            var response = new PromoResponse { promotions = new System.Collections.Generic.List<PromotionalOffer>() };
            foreach (var userDetails in userPromotionsResponse.userPromotionDetails)
            {
                // Mostly a straight copy from the nested Promotion, with these renames: IsFeatured
                // becomes BoostedPriority, OptIn becomes CanOptIn, PromotionTypeName becomes
                // PromoName and ShowInCarousel becomes ShouldShowInCarousel. ExpirationDate is
                // stored as its ToString text.
                var mappedPromoOffer = new PromotionalOffer
                {
                    OptedIn = userDetails.IsOptedIn,
                    UserPromotionStatusId = userDetails.UserPromotionStatusId,
                    PromotionId = userDetails.Promotion.PromotionId,
                    SortOrder = userDetails.Promotion.SortOrder,
                    ShouldShowInCarousel = userDetails.Promotion.ShowInCarousel,
                    BoostedPriority = userDetails.Promotion.IsFeatured,
                    DestinationUrl = userDetails.Promotion.DestinationUrl,
                    Deeplink = userDetails.Promotion.Deeplink,
                    PromoImage = userDetails.Promotion.PromotionImage,
                    PromoHeadline = userDetails.Promotion.PromotionHeadline,
                    PromoDescription = userDetails.Promotion.PromotionDescription,
                    PromoSubHeadline = userDetails.Promotion.PromotionSubHeadline,
                    CtaText = userDetails.Promotion.CtaText,
                    CtaLink = userDetails.Promotion.CtaLink,
                    CtaDeepLink = userDetails.Promotion.CtaDeepLink,
                    BackgroundImage = userDetails.Promotion.BackgroundImage,
                    PromoTermsModalImage = userDetails.Promotion.PromotionTermsModalImage,
                    Terms = userDetails.Promotion.Terms,
                    Expiration = userDetails.Promotion.ExpirationDate.ToString(),
                    SiteExperience = userDetails.Promotion.SiteExperience,
                    ProductName = userDetails.Promotion.ProductName,
                    CanOptIn = userDetails.Promotion.OptIn,
                    PromoName = userDetails.Promotion.PromotionTypeName,
                    PromoOfferCardImage = userDetails.Promotion.PromotionOfferCardImage,
                    IsOfferCardImagePromo = userDetails.Promotion.IsOfferCardImagePromotion,
                    ShouldImageCardAutoRefresh = userDetails.Promotion.ShouldImageCardAutoRefresh,
                    IsStraplinePromotion = userDetails.Promotion.IsStraplinePromotion,
                    NativeStraplineZone = userDetails.Promotion.NativeStraplineZone,
                    NativeStraplineImage = userDetails.Promotion.NativeStraplineImage,
                    GradientColorBegin = userDetails.Promotion.GradientColorBegin,
                    GradientColorEnd = userDetails.Promotion.GradientColorEnd,
                    ShowOnPromoPage = userDetails.Promotion.ShowOnPromoPage,
                    IsCrowdSourcedPromotion = userDetails.Promotion.IsCrowdSourcedPromotion,
                    CrowdSourcedDetails = userDetails.Promotion.CrowdSourcedDetails
                };

                // The nullable ids are copied only when present, so an absent id leaves the
                // offer's own default value in place.
                if (userDetails.Promotion.EventId != null)
                {
                    mappedPromoOffer.EventId = userDetails.Promotion.EventId;
                }

                if (userDetails.Promotion.EventGroupId != null)
                {
                    mappedPromoOffer.EventGroupId = userDetails.Promotion.EventGroupId;
                }

                if (userDetails.Promotion.DisplayGroupId != null)
                {
                    mappedPromoOffer.DisplayGroupId = userDetails.Promotion.DisplayGroupId;
                }

                if (userDetails.Promotion.ImageCardHasTerms != null)
                {
                    // The cast runs only after the null check, so it cannot throw here; when the
                    // flag is absent the offer keeps its default.
                    mappedPromoOffer.ImageCardHasTerms = (bool)userDetails.Promotion.ImageCardHasTerms;
                }

                response.promotions.Add(mappedPromoOffer);
            }
            return response;
        }

        /// <summary>
        /// Drops casino offers only when all three conditions hold: the Play Store override feature
        /// is off, this is a Play Store build, and the active product config does not enable casino
        /// on Play Store. A missing config counts as not enabled. Otherwise the same list instance
        /// is returned as is.
        /// </summary>
        private List<PromotionalOffer> GetPromotionalOfferList(PromoResponse response)
        {
            if (!FeatureManager.IsPlayStoreOverrideEnabled())
            {
                if (_appStoreInformation.IsPlayStoreBuild())
                {
                    var showCasinoOnPlayStore = ProductConfigurationModule.ActiveProductConfig?.ShowCasinoOnPlayStore ?? false;
                    if (!showCasinoOnPlayStore)
                    {
                        // The match ignores case and surrounding spaces, so ' Casino ' is dropped
                        // while 'Casino Live' is kept. The result is a new list.
                        return response.promotions
                            .Where(po => !po.ProductName.ToLower().Trim().Equals("casino"))
                            .ToList();
                    }
                }
            }
            return response.promotions;
        }

        enum PromotionalOfferEndpoints
        {
            GetPromotionalOffers
        }
    }

    /// <summary>
    /// Internal carrier for the mapped offers, passed from GetBlitzPromotionalOffers back to its
    /// callers.
    /// </summary>
    class PromoResponse
    {
        public System.Collections.Generic.List<PromotionalOffer> promotions { get; set; }
    }

    /// <summary>
    /// Shape of the details response. Its list is a public field rather than a property, and the
    /// mapping loop reads it directly.
    /// </summary>
    public class UserPromotionDetailsResponse
    {
        public List<UserPromotionDetails> userPromotionDetails;
    }
}
