// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {

	[Register ("com/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin", DoNotGenerateAcw=true)]
	public partial class NativeEasyLogin : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin", typeof (NativeEasyLogin));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected NativeEasyLogin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode", DoNotGenerateAcw=true)]
	public partial class MarketplaceGeoCode : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode", typeof (MarketplaceGeoCode));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected MarketplaceGeoCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
