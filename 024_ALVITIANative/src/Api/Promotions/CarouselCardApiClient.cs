/*
 * Fetches promotion carousel cards over HTTP and converts them into the CarouselCard shape the
 * rest of the app consumes. GetCarouselCardsAsync is the public entry point. It delegates to
 * GetBlitzCarouselCardsAsync, which builds a query from the product, platform, card count and the
 * engine's site experience, calls the promotions API through the base client's Get, and maps the
 * result with BlitzToLegacyCarouselCardsResponse. Any exception on that path reaches callers as a
 * null response. GetCasinoCarouselCardsWithCurrentSiteExperienceAsync builds on it and narrows the
 * casino response to promotion cards for the current site experience.
 */
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Forms;

namespace ALVITIA.Native.Api.Promotions
{
    public class CarouselCardApiClient : BaseApiClient, ICarouselCardApiClient
    {
        /// <summary>
        /// Endpoint identifiers passed as ints to Get; GetCarouselCards is the only member, so its
        /// value is 0.
        /// </summary>
        private enum CarouselCardEndpoints
        {
            GetCarouselCards
        }

        public CarouselCardApiClient(Inf.Native.Interfaces.INavigationContext navigationContext) : base(navigationContext)
        {
            // Sets the defaults the base client reads: a RetryCount of 10 with
            // ExponentialRetryWait, plus the project and client codes that tag this client's
            // network errors.
            DefaultRetryOptions = new RetryOptions { RetryCount = 10, ExponentialRetryWait = true };
            NetworkErrorProjectCode = ErrorReportingProjectCode.ND;
            NetworkErrorApiClientCode = (int)GamingApiClients.CarouselCardApiClient;
        }        

        /// <summary>
        /// get carousel cards
        /// </summary>
        /// <param name="numberOfCards">number of cards to get</param>
        /// <param name="productname">product name we want cards for(i.e. "casino" or "sportsbook")</param>
        public async Task<CarouselCardsResponse> GetCarouselCardsAsync(IGamingNetworkEngine engine, int? numberOfCards = null, string productname = "sportsbook")
        {
            // The catch covers the whole fetch. HTTP failures, which throw because ThrowOnError is
            // set, and exceptions from the mapping step both become a null return, so callers must
            // check for null rather than catch.
            try
            {
                return await GetBlitzCarouselCardsAsync(engine, numberOfCards, productname);                
            }
            catch (Exception)
            {
                return null;
            }
        }

        private async Task<CarouselCardsResponse> GetBlitzCarouselCardsAsync(IGamingNetworkEngine engine, int? numberOfCards = null, string productname = "sportsbook")
        {
            const string path = "/api/promotions/v2/promotions/carousel";
            // An empty ParseQueryString result is an encoding collection: its ToString joins the
            // pairs with '&' and URL-encodes each value, which the Get call below relies on.
            NameValueCollection parameters = HttpUtility.ParseQueryString(string.Empty);
            parameters.Add("ProductName", productname);
            var temp = productname.ToLower();

            // Any platform other than iOS reports as android, and AppName starts with "sb"
            // whatever the product. For example, with productname "casino" on iOS, numberOfCards 5
            // and SiteExperience "US-SB", the query becomes
            // ?ProductName=casino&AppName=sbios&NumberOfCards=5&SiteExperience=US-SB.
            var appOS = Device.RuntimePlatform == Device.iOS ? "ios" : "android";
            parameters.Add("AppName", "sb" + appOS);

            // NumberOfCards is sent only when a count is given; ToString on a nullable that has a
            // value gives the plain integer.
            if (numberOfCards.HasValue)
            {
                parameters.Add("NumberOfCards", numberOfCards.ToString());
            }

            parameters.Add("SiteExperience", engine.SiteExperience);

            // ThrowOnError makes a failed request throw instead of returning, so the mapper below
            // is not reached on errors; the exception propagates to GetCarouselCardsAsync.
            var response = await Get<BlitzCarouselCardsResponse>(engine.PromotionOptInsApi, path + $"?{parameters}", (int)CarouselCardEndpoints.GetCarouselCards, new HttpRequestOptions { ThrowOnError = true }, null, true, false, false, true, null, null);
            return BlitzToLegacyCarouselCardsResponse(response);
        }

        /// <summary>
        /// Returns a list, never null: the list is empty when the request failed or returned no
        /// cards.
        /// </summary>
        public async Task<IEnumerable<CarouselCard>> GetCasinoCarouselCardsWithCurrentSiteExperienceAsync(IGamingNetworkEngine engine)
        {
            var cards = new List<CarouselCard>();
            var response = await GetCarouselCardsAsync(engine, productname: ALVITIA.Native.Interfaces.ProductName.Casino);

            if (response != null && response.CarouselCards?.Any() == true)
            {
                foreach (var card in response.CarouselCards)
                {
                    try
                    {
                        // Keeps only cards whose type is exactly "Promotion" and whose product is
                        // casino ignoring case, and whose site experience contains the engine's
                        // value. A card that throws here, such as one with a null SiteExperience,
                        // is skipped by the empty catch and does not end the loop.
                        if (card.CarouselCardType == "Promotion" && card.Promotion?.ProductName?.ToLower() == "casino" && card.Promotion.SiteExperience.Contains(engine.SiteExperience))
                        {
                            cards.Add(card);
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
            }

            return cards;
        }

        /// <summary>
        /// Maps each Blitz card into a CarouselCard with a new PromotionalOffer, one to one and in
        /// order. The card-level IsOptedIn moves into Promotion.OptedIn, and some fields are
        /// renamed: PromotionTypeName becomes PromoName, IsFeatured becomes BoostedPriority, OptIn
        /// becomes CanOptIn. OfferCard and the response's Events stay null. A null response, a null
        /// card list or a card with a null Promotion throws NullReferenceException.
        /// </summary>
        public CarouselCardsResponse BlitzToLegacyCarouselCardsResponse(BlitzCarouselCardsResponse blitzCarouselCardsResponse)
        {
            var legacyCarouselCardsResponse = new CarouselCardsResponse()
            {
                CarouselCards = new List<CarouselCard>()
            };

            foreach (var blitzCarouselCard in blitzCarouselCardsResponse.CarouselCards)
            {
                // Expiration holds the ToString() text of ExpirationDate, so its format follows
                // that type's default formatting; it is null when ExpirationDate has no value.
                var carouselCard = new CarouselCard()
                {
                    CarouselCardType = blitzCarouselCard.CarouselCardType,
                    CarouselCardTitle = blitzCarouselCard.CarouselCardTitle,
                    CarouselCardSubTitle = blitzCarouselCard.CarouselCardSubTitle,
                    Promotion = new PromotionalOffer
                    {
                        OptedIn = blitzCarouselCard.IsOptedIn,
                        PromotionId = blitzCarouselCard.Promotion.PromotionId,
                        Expiration = blitzCarouselCard.Promotion.ExpirationDate?.ToString(),
                        SortOrder = blitzCarouselCard.Promotion.SortOrder,
                        ShouldShowInCarousel = blitzCarouselCard.Promotion.ShowInCarousel,
                        BoostedPriority = blitzCarouselCard.Promotion.IsFeatured,
                        DestinationUrl = blitzCarouselCard.Promotion.DestinationUrl,
                        Deeplink = blitzCarouselCard.Promotion.Deeplink,
                        PromoImage = blitzCarouselCard.Promotion.PromotionImage,
                        PromoHeadline = blitzCarouselCard.Promotion.PromotionHeadline,
                        PromoDescription = blitzCarouselCard.Promotion.PromotionDescription,
                        PromoSubHeadline = blitzCarouselCard.Promotion.PromotionSubHeadline,
                        CtaText = blitzCarouselCard.Promotion.CtaText,
                        CtaLink = blitzCarouselCard.Promotion.CtaLink,
                        CtaDeepLink = blitzCarouselCard.Promotion.CtaDeepLink,
                        BackgroundImage = blitzCarouselCard.Promotion.BackgroundImage,
                        PromoTermsModalImage = blitzCarouselCard.Promotion.PromotionTermsModalImage,
                        Terms = blitzCarouselCard.Promotion.Terms,
                        SiteExperience = blitzCarouselCard.Promotion.SiteExperience,
                        ProductName = blitzCarouselCard.Promotion.ProductName,
                        CanOptIn = blitzCarouselCard.Promotion.OptIn,
                        PromoName = blitzCarouselCard.Promotion.PromotionTypeName,
                        PromoOfferCardImage = blitzCarouselCard.Promotion.PromotionOfferCardImage,
                        IsOfferCardImagePromo = blitzCarouselCard.Promotion.IsOfferCardImagePromotion,
                        ShouldImageCardAutoRefresh = blitzCarouselCard.Promotion.ShouldImageCardAutoRefresh,
                        IsStraplinePromotion = blitzCarouselCard.Promotion.IsStraplinePromotion,
                        NativeStraplineZone = blitzCarouselCard.Promotion.NativeStraplineZone,
                        NativeStraplineImage = blitzCarouselCard.Promotion.NativeStraplineImage,
                        GradientColorBegin = blitzCarouselCard.Promotion.GradientColorBegin,
                        GradientColorEnd = blitzCarouselCard.Promotion.GradientColorEnd,
                        ShowOnPromoPage = blitzCarouselCard.Promotion.ShowOnPromoPage,
                        IsCrowdSourcedPromotion = blitzCarouselCard.Promotion.IsCrowdSourcedPromotion,
                        CrowdSourcedDetails = blitzCarouselCard.Promotion.CrowdSourcedDetails
                    }
                };

                // EventId, EventGroupId, DisplayGroupId and ImageCardHasTerms are copied only when
                // the source is non-null. A missing value therefore leaves the PromotionalOffer
                // property at its initial value instead of overwriting it with null.
                if (blitzCarouselCard.Promotion.EventId != null)
                {
                    carouselCard.Promotion.EventId = blitzCarouselCard.Promotion.EventId;
                }
                if (blitzCarouselCard.Promotion.EventGroupId != null)
                {
                    carouselCard.Promotion.EventGroupId = blitzCarouselCard.Promotion.EventGroupId;
                }
                if (blitzCarouselCard.Promotion.DisplayGroupId != null)
                {
                    carouselCard.Promotion.DisplayGroupId = blitzCarouselCard.Promotion.DisplayGroupId;
                }
                // The cast to bool runs only after the null check, since casting a null value to
                // bool would throw.
                if (blitzCarouselCard.Promotion.ImageCardHasTerms != null)
                {
                    carouselCard.Promotion.ImageCardHasTerms = (bool)blitzCarouselCard.Promotion.ImageCardHasTerms;
                }

                legacyCarouselCardsResponse.CarouselCards.Add(carouselCard);
            }

            return legacyCarouselCardsResponse;
        }        
    }
}
