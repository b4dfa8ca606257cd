// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts {

	[Register ("com/mirilor/accountplatform/contracts/CredentialStatus", DoNotGenerateAcw=true)]
	public partial class CredentialStatus : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/CredentialStatus", typeof (CredentialStatus));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CredentialStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
