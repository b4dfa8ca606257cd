// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion {

	[Register ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/UserPromotionsDetails", DoNotGenerateAcw=true)]
	public partial class UserPromotionsDetails : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/UserPromotionsDetails", typeof (UserPromotionsDetails));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected UserPromotionsDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public UserPromotionsDetails (bool isOptedIn, global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.Promotion promotion, int userPromotionStatusId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw new JniUnavailableException ("UserPromotionsDetails.<init>");
	}

	[Register ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/CrowdSourcedPromotionDetails", DoNotGenerateAcw=true)]
	public partial class CrowdSourcedPromotionDetails : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/CrowdSourcedPromotionDetails", typeof (CrowdSourcedPromotionDetails));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CrowdSourcedPromotionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public CrowdSourcedPromotionDetails (string value, string nextValue, string startingValue, global::Java.Lang.Integer currentCounter, global::Java.Lang.Integer nextCounter, global::Java.Lang.Integer totalCounter, string state, global::Java.Sql.Date liveTime, bool showButton, string shareText, string shareLink) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw new JniUnavailableException ("CrowdSourcedPromotionDetails.<init>");
	}

	[Register ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/Promotion", DoNotGenerateAcw=true)]
	public partial class Promotion : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/networking/api/contract/promotion/Promotion", typeof (Promotion));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Promotion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Promotion (long promotionId, bool isArchived, int sortOrder, bool showInCarousel, bool isFeatured, string eventId, string eventGroupId, string displayGroupId, string startDate, string destinationUrl, string deeplink, string promotionImage, string promotionHeadline, string promotionDescription, string promotionSubHeadline, string claimableCtaText, string ctaText, string ctaLink, string ctaDeepLink, string backgroundImage, string promotionTermsModalImage, string terms, string expirationDate, global::System.Collections.Generic.IList<string> siteExperience, string productName, bool optIn, string promotionTypeName, string promotionOfferCardImage, bool isOfferCardImagePromotion, bool shouldImageCardAutoRefresh, bool isStraplinePromotion, string nativeStraplineZone, string nativeStraplineImage, string gradientColorBegin, string gradientColorEnd, global::Java.Lang.Boolean imageCardHasTerms, bool showOnPromoPage, global::Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.CrowdSourcedPromotionDetails crowdSourcedDetails) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw new JniUnavailableException ("Promotion.<init>");
	}
}
