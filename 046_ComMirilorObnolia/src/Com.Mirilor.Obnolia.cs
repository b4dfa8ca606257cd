// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia {


	[Register ("com/mirilor/obnolia/GlobalHeaderActions", "", "Com.Mirilor.Obnolia.IGlobalHeaderActionsInvoker")]
	public partial interface IGlobalHeaderActions : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/obnolia/GlobalHeaderActions", DoNotGenerateAcw=true)]
	internal partial class IGlobalHeaderActionsInvoker : Java.Lang.Object, IGlobalHeaderActions {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderActions", typeof (IGlobalHeaderActionsInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IGlobalHeaderActionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/obnolia/GlobalHeaderPayload", DoNotGenerateAcw=true)]
	public partial class GlobalHeaderPayload : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderPayload", typeof (GlobalHeaderPayload));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected GlobalHeaderPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/obnolia/GlobalHeaderViewModel", DoNotGenerateAcw=true)]
	public partial class GlobalHeaderViewModel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderViewModel", typeof (GlobalHeaderViewModel));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected GlobalHeaderViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/obnolia/GlobalHeaderViewState", DoNotGenerateAcw=true)]
	public partial class GlobalHeaderViewState : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/GlobalHeaderViewState", typeof (GlobalHeaderViewState));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected GlobalHeaderViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
