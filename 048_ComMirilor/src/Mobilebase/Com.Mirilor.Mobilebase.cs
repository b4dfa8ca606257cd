// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase {

	[Register ("com/mirilor/mobilebase/DKMobileBaseEnvironment", DoNotGenerateAcw=true)]
	public partial class DKMobileBaseEnvironment : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKMobileBaseEnvironment", typeof (DKMobileBaseEnvironment));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DKMobileBaseEnvironment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/DKMobileBaseAppHost", DoNotGenerateAcw=true)]
	public partial class DKMobileBaseAppHost : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/DKMobileBaseAppHost", typeof (DKMobileBaseAppHost));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DKMobileBaseAppHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
