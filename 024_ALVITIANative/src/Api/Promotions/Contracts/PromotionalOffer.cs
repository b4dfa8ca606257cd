/*
 * Holds a promotion shaped for display, where many C# names differ from their JSON keys: PromoName
 * reads promotionTypeName, CanOptIn reads optIn and BoostedPriority reads isFeatured. It reads
 * expirationDate as a string and imageCardHasTerms as a non-nullable bool. PromotionContext and
 * Rank have no DataMember attribute, so contract serialization neither reads nor writes them and
 * only code assigns them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Promotions.Contracts
{
    [DataContract]
	public class PromotionalOffer
	{
	    [DataMember(Name = "promotionTypeName")]
	    public string PromoName { get; set; }

	    [DataMember(Name = "promotionImage")]
	    public string PromoImage { get; set; }

	    [DataMember(Name = "promotionHeadline")]
	    public string PromoHeadline { get; set; }

	    [DataMember(Name = "promotionSubHeadline")]
	    public string PromoSubHeadline { get; set; }

	    [DataMember(Name = "promotionDescription")]
	    public string PromoDescription { get; set; }

        [DataMember(Name = "ctaText")]
		public string CtaText { get; set; }

	    [DataMember(Name = "ctaLink")]
	    public string CtaLink { get; set; }

	    [DataMember(Name = "ctaDeepLink")]
	    public string CtaDeepLink { get; set; }

	    [DataMember(Name = "destinationUrl")]
	    public string DestinationUrl { get; set; }

	    [DataMember(Name = "deeplink")]
	    public string Deeplink { get; set; }

	    [DataMember(Name = "backgroundImage")]
	    public string BackgroundImage { get; set; }

	    [DataMember(Name = "promotionTermsModalImage")]
	    public string PromoTermsModalImage { get; set; }

	    [DataMember(Name = "terms")]
	    public string Terms { get; set; }

	    /// <summary>
	    /// The raw string from the payload; no date parsing happens here.
	    /// </summary>
	    [DataMember(Name = "expirationDate")]
	    public string Expiration { get; set; }

	    [DataMember(Name = "siteExperience")]
	    public List<string> SiteExperience { get; set; }

	    [DataMember(Name = "productName")]
	    public string ProductName { get; set; }

	    /// <summary>
	    /// Reads "optIn", while OptedIn further down reads the separate key "isOptedIn".
	    /// </summary>
	    [DataMember(Name = "optIn")]
	    public bool CanOptIn { get; set; }

	    [DataMember(Name = "campaignId")]
	    public long CampaignId { get; set; }

	    /// <summary>
	    /// Has no DataMember attribute, so serialization skips it and it keeps only what code
	    /// assigns.
	    /// </summary>
	    public string PromotionContext { get; set; }

	    [DataMember(Name = "showInCarousel")]
	    public bool ShouldShowInCarousel { get; set; }

	    /// <summary>
	    /// The C# name for the "isFeatured" key.
	    /// </summary>
	    [DataMember(Name = "isFeatured")]
	    public bool BoostedPriority { get; set; }

	    [DataMember(Name = "promotionOfferCardImage")]
	    public string PromoOfferCardImage { get; set; }

	    /// <summary>
	    /// Paired with PromoOfferCardImage above; both read the same keys as the matching
	    /// PromotionV2 members.
	    /// </summary>
	    [DataMember(Name = "isOfferCardImagePromotion")]
	    public bool IsOfferCardImagePromo { get; set; }

	    [DataMember(Name = "shouldImageCardAutoRefresh")]
	    public bool ShouldImageCardAutoRefresh { get; set; }

	    [DataMember(Name = "isStraplinePromotion")]
	    public bool IsStraplinePromotion { get; set; }

	    [DataMember(Name = "nativeStraplineZone")]
	    public string NativeStraplineZone { get; set; }

	    [DataMember(Name = "nativeStraplineImage")]
	    public string NativeStraplineImage { get; set; }

	    [DataMember(Name = "isOptedIn")]
	    public bool OptedIn { get; set; }

	    [DataMember(Name = "eventId")]
	    public string EventId { get; set; }

	    [DataMember(Name = "eventGroupId")]
	    public string EventGroupId { get; set; }

	    [DataMember(Name = "displayGroupId")]
	    public string DisplayGroupId { get; set; }

	    [DataMember(Name = "promotionId")]
	    public long PromotionId { get; set; }

	    [DataMember(Name = "sortOrder")]
	    public int SortOrder { get; set; }

	    [DataMember(Name = "gradientColorBegin")]
	    public string GradientColorBegin { get; set; }
        [DataMember(Name = "gradientColorEnd")]
        public string GradientColorEnd { get; set; }
        /// <summary>
        /// A plain bool here, so a missing key reads as false instead of staying null as in
        /// PromotionV2.
        /// </summary>
        [DataMember(Name = "imageCardHasTerms")]
	    public bool ImageCardHasTerms { get; set; }

	    [DataMember(Name = "showOnPromoPage")]
	    public bool ShowOnPromoPage { get; set; }

	    [DataMember(Name = "isCrowdsourcedPromotion")]
	    public bool IsCrowdSourcedPromotion { get; set; }

	    [DataMember(Name = "crowdsourcedDetails")]
	    public CrowdSourcedPromotionDetails CrowdSourcedDetails { get; set; }

	    /// <summary>
	    /// The key is Pascal-cased, matching the same key in UserPromotionDetails, unlike the
	    /// camel-cased keys elsewhere in this contract.
	    /// </summary>
	    [DataMember(Name = "UserPromotionStatusId")]
	    public int UserPromotionStatusId { get; set; }

	    /// <summary>
	    /// Like PromotionContext, it has no DataMember attribute and is left out of serialization.
	    /// </summary>
	    public int Rank { get; set; }
	}
}
