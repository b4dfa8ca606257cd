// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Contracts {

	[Register ("com/mirilor/mobilebase/contracts/V1Payloads", DoNotGenerateAcw=true)]
	public partial class V1Payloads : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads", typeof (V1Payloads));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected V1Payloads (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$DKJsBridgeInitialized", DoNotGenerateAcw=true)]
		public sealed partial class DKJsBridgeInitialized : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$DKJsBridgeInitialized", typeof (DKJsBridgeInitialized));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal DKJsBridgeInitialized (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$GeolocateOnApp", DoNotGenerateAcw=true)]
		public sealed partial class GeolocateOnApp : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$GeolocateOnApp", typeof (GeolocateOnApp));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal GeolocateOnApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$Login", DoNotGenerateAcw=true)]
		public sealed partial class Login : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$Login", typeof (Login));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal Login (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$Logout", DoNotGenerateAcw=true)]
		public sealed partial class Logout : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$Logout", typeof (Logout));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal Logout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$NativeLog", DoNotGenerateAcw=true)]
		public sealed partial class NativeLog : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$NativeLog", typeof (NativeLog));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal NativeLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$NativeShare", DoNotGenerateAcw=true)]
		public sealed partial class NativeShare : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$NativeShare", typeof (NativeShare));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal NativeShare (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$OpenEmailClient", DoNotGenerateAcw=true)]
		public sealed partial class OpenEmailClient : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$OpenEmailClient", typeof (OpenEmailClient));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal OpenEmailClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$OpenNativeContactUs", DoNotGenerateAcw=true)]
		public sealed partial class OpenNativeContactUs : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$OpenNativeContactUs", typeof (OpenNativeContactUs));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal OpenNativeContactUs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$OpenNewWebview", DoNotGenerateAcw=true)]
		public sealed partial class OpenNewWebview : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$OpenNewWebview", typeof (OpenNewWebview));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal OpenNewWebview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("com/mirilor/mobilebase/contracts/V1Payloads$RefreshCookies", DoNotGenerateAcw=true)]
		public sealed partial class RefreshCookies : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/contracts/V1Payloads$RefreshCookies", typeof (RefreshCookies));
			public override JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override Type ThresholdType => _members.ManagedPeerType;
			internal RefreshCookies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
