// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme {

	[Register ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkObjectColors", DoNotGenerateAcw=true)]
	public partial class DkObjectColors : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkObjectColors", typeof (DkObjectColors));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DkObjectColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkTextColors", DoNotGenerateAcw=true)]
	public partial class DkTextColors : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkTextColors", typeof (DkTextColors));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DkTextColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
