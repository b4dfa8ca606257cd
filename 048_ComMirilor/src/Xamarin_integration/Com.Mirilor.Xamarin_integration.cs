// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xamarin_integration {

	[Register ("com/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason", DoNotGenerateAcw=true)]
	public partial class X_APSDK_SoftLogoutReason : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xamarin_integration/X_APSDK_SoftLogoutReason", typeof (X_APSDK_SoftLogoutReason));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected X_APSDK_SoftLogoutReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
