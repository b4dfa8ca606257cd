/*
 * Describes a promotion as returned by the service. It holds identity and ordering, flags for
 * carousel, featured, promo page, strapline and offer-card placement, and the event it links to.
 * It also holds start and expiration dates, copy, images, calls to action, terms, gradient colors
 * and crowd-sourced details. It is nested in UserPromotionDetails and, unlike PromotionalOffer,
 * types dates as DateTime? and ImageCardHasTerms as bool?.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
    public class PromotionV2
    {
        /// <summary>
        /// A long, the same as PromotionalOffer.PromotionId for the same key.
        /// </summary>
        [DataMember(Name = "promotionId")]
        public long PromotionId { get; set; }

        [DataMember(Name = "isArchived")]
        public bool IsArchived { get; set; }

        [DataMember(Name = "sortOrder")]
        public int SortOrder { get; set; }

        [DataMember(Name = "showInCarousel")]
        public bool ShowInCarousel { get; set; }

        [DataMember(Name = "isFeatured")]
        public bool IsFeatured { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }

        /// <summary>
        /// Nullable, so an absent or null start stays null rather than becoming DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// DestinationUrl and Deeplink are separate keys, both held as plain strings without any
        /// URL validation here.
        /// </summary>
        [DataMember(Name = "destinationUrl")]
        public string DestinationUrl { get; set; }

        [DataMember(Name = "deeplink")]
        public string Deeplink { get; set; }

        [DataMember(Name = "promotionImage")]
        public string PromotionImage { get; set; }

        [DataMember(Name = "promotionHeadline")]
        public string PromotionHeadline { get; set; }

        [DataMember(Name = "promotionDescription")]
        public string PromotionDescription { get; set; }

        [DataMember(Name = "promotionSubHeadline")]
        public string PromotionSubHeadline { get; set; }

        /// <summary>
        /// Kept apart from the "ctaText" key below; PromotionalOffer has no property for this key.
        /// </summary>
        [DataMember(Name = "claimableCtaText")]
        public string ClaimableCtaText { get; set; }

        [DataMember(Name = "ctaText")]
        public string CtaText { get; set; }

        [DataMember(Name = "ctaLink")]
        public string CtaLink { get; set; }

        [DataMember(Name = "ctaDeepLink")]
        public string CtaDeepLink { get; set; }

        [DataMember(Name = "backgroundImage")]
        public string BackgroundImage { get; set; }

        [DataMember(Name = "promotionTermsModalImage")]
        public string PromotionTermsModalImage { get; set; }

        [DataMember(Name = "terms")]
        public string Terms { get; set; }

        /// <summary>
        /// DateTime? here, while PromotionalOffer reads the same "expirationDate" key as a raw
        /// string.
        /// </summary>
        [DataMember(Name = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// A list of strings that stays null when the key is absent.
        /// </summary>
        [DataMember(Name = "siteExperience")]
        public List<string> SiteExperience { get; set; }

        [DataMember(Name = "productName")]
        public string ProductName { get; set; }

        [DataMember(Name = "optIn")]
        public bool OptIn { get; set; }

        /// <summary>
        /// The same key that PromotionalOffer exposes as PromoName.
        /// </summary>
        [DataMember(Name = "promotionTypeName")]
        public string PromotionTypeName { get; set; }

        [DataMember(Name = "promotionOfferCardImage")]
        public string PromotionOfferCardImage { get; set; }

        [DataMember(Name = "isOfferCardImagePromotion")]
        public bool IsOfferCardImagePromotion { get; set; }

        [DataMember(Name = "shouldImageCardAutoRefresh")]
        public bool ShouldImageCardAutoRefresh { get; set; }

        [DataMember(Name = "isStraplinePromotion")]
        public bool IsStraplinePromotion { get; set; }

        /// <summary>
        /// Zone and image sit beside IsStraplinePromotion as plain strings, with no format enforced
        /// here.
        /// </summary>
        [DataMember(Name = "nativeStraplineZone")]
        public string NativeStraplineZone { get; set; }

        [DataMember(Name = "nativeStraplineImage")]
        public string NativeStraplineImage { get; set; }

        /// <summary>
        /// Both gradient colors are kept as strings, and no color format is checked.
        /// </summary>
        [DataMember(Name = "gradientColorBegin")]
        public string GradientColorBegin { get; set; }

        [DataMember(Name = "gradientColorEnd")]
        public string GradientColorEnd { get; set; }

        /// <summary>
        /// Nullable, so a missing key stays null; PromotionalOffer reads the same key as a plain
        /// bool, which becomes false.
        /// </summary>
        [DataMember(Name = "imageCardHasTerms")]
        public bool? ImageCardHasTerms { get; set; }

        [DataMember(Name = "showOnPromoPage")]
        public bool ShowOnPromoPage { get; set; }

        [DataMember(Name = "isCrowdsourcedPromotion")]
        public bool IsCrowdSourcedPromotion { get; set; }

        /// <summary>
        /// Sits next to the IsCrowdSourcedPromotion flag, and both promotion contracts use the same
        /// CrowdSourcedPromotionDetails type for it.
        /// </summary>
        [DataMember(Name = "crowdsourcedDetails")]
        public CrowdSourcedPromotionDetails CrowdSourcedDetails { get; set; }
    }
}
