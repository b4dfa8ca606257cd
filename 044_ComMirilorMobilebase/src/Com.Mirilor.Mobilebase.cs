// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase {

	[Register ("com/mirilor/mobilebase/CookieSyncBehavior", DoNotGenerateAcw=true)]
	public partial class CookieSyncBehavior : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/CookieSyncBehavior", typeof (CookieSyncBehavior));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CookieSyncBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/CookieSynchronizer", DoNotGenerateAcw=true)]
	public partial class CookieSynchronizer : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/CookieSynchronizer", typeof (CookieSynchronizer));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CookieSynchronizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/JavascriptBridgePolicy", DoNotGenerateAcw=true)]
	public partial class JavascriptBridgePolicy : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/JavascriptBridgePolicy", typeof (JavascriptBridgePolicy));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected JavascriptBridgePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/WebMessageDispatcher", DoNotGenerateAcw=true)]
	public partial class WebMessageDispatcher : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/WebMessageDispatcher", typeof (WebMessageDispatcher));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected WebMessageDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/mobilebase/InjectableScript", DoNotGenerateAcw=true)]
	public partial class InjectableScript : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/InjectableScript", typeof (InjectableScript));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected InjectableScript (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
