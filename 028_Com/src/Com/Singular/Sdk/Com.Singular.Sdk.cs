// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk {

	[Register ("com/singular/sdk/SingularLinkHandler", "", "Com.Singular.Sdk.ISingularLinkHandlerInvoker")]
	public partial interface ISingularLinkHandler : IJavaObject, IJavaPeerable {
	}

	[Register ("com/singular/sdk/SingularLinkHandler", DoNotGenerateAcw=true)]
	internal partial class ISingularLinkHandlerInvoker : Java.Lang.Object, ISingularLinkHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularLinkHandler", typeof (ISingularLinkHandlerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public ISingularLinkHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/singular/sdk/SingularAdData", DoNotGenerateAcw=true)]
	public partial class SingularAdData : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularAdData", typeof (SingularAdData));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected SingularAdData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/singular/sdk/ShortLinkHandler", "", "Com.Singular.Sdk.IShortLinkHandlerInvoker")]
	public partial interface IShortLinkHandler : IJavaObject, IJavaPeerable {
	}

	[Register ("com/singular/sdk/ShortLinkHandler", DoNotGenerateAcw=true)]
	internal partial class IShortLinkHandlerInvoker : Java.Lang.Object, IShortLinkHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/ShortLinkHandler", typeof (IShortLinkHandlerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IShortLinkHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/singular/sdk/DeferredDeepLinkHandler", "", "Com.Singular.Sdk.IDeferredDeepLinkHandlerInvoker")]
	public partial interface IDeferredDeepLinkHandler : IJavaObject, IJavaPeerable {
	}

	[Register ("com/singular/sdk/DeferredDeepLinkHandler", DoNotGenerateAcw=true)]
	internal partial class IDeferredDeepLinkHandlerInvoker : Java.Lang.Object, IDeferredDeepLinkHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/DeferredDeepLinkHandler", typeof (IDeferredDeepLinkHandlerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IDeferredDeepLinkHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
