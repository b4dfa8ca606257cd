// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Redux {

	[Register ("com/mirilor/obnolia/redux/Action", "", "Com.Mirilor.Obnolia.Redux.IActionInvoker")]
	public partial interface IAction : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/obnolia/redux/Action", DoNotGenerateAcw=true)]
	internal partial class IActionInvoker : Java.Lang.Object, IAction {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/redux/Action", typeof (IActionInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
