// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform {

	[Register ("com/mirilor/accountplatform/DKTopLevelDomain", DoNotGenerateAcw=true)]
	public partial class DKTopLevelDomain : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/DKTopLevelDomain", typeof (DKTopLevelDomain));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DKTopLevelDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/JurisdictionalCompliance", DoNotGenerateAcw=true)]
	public partial class JurisdictionalCompliance : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/JurisdictionalCompliance", typeof (JurisdictionalCompliance));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected JurisdictionalCompliance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/accountplatform/BiometricsEnablementState", DoNotGenerateAcw=true)]
	public partial class BiometricsEnablementState : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/BiometricsEnablementState", typeof (BiometricsEnablementState));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected BiometricsEnablementState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
