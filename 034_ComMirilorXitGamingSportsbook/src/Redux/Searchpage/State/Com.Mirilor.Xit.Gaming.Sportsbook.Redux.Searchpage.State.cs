// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State {

	[Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSubcategoryDomain", DoNotGenerateAcw=true)]
	public partial class SearchSubcategoryDomain : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSubcategoryDomain", typeof (SearchSubcategoryDomain));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SearchSubcategoryDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPrimaryTab", DoNotGenerateAcw=true)]
	public partial class SearchPrimaryTab : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchPrimaryTab", typeof (SearchPrimaryTab));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SearchPrimaryTab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab", DoNotGenerateAcw=true)]
	public partial class SearchSecondaryTab : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchSecondaryTab", typeof (SearchSecondaryTab));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SearchSecondaryTab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
