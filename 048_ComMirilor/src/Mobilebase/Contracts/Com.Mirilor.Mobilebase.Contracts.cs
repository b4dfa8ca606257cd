// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Contracts {

	[Register ("com/mirilor/mobilebase/contracts/JsMessagePayload", "", "Com.Mirilor.Mobilebase.Contracts.IJsMessagePayloadInvoker")]
	public partial interface IJsMessagePayload : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/mobilebase/contracts/JsMessagePayload", DoNotGenerateAcw=true)]
	internal partial class IJsMessagePayloadInvoker : Java.Lang.Object, IJsMessagePayload {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/JsMessagePayload", typeof (IJsMessagePayloadInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IJsMessagePayloadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/contracts/DKWebViewAppContext", DoNotGenerateAcw=true)]
	public partial class DKWebViewAppContext : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/DKWebViewAppContext", typeof (DKWebViewAppContext));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DKWebViewAppContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
