// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Longshot {

	[Register ("com/mirilor/longshot/LongshotConfiguration", "", "Com.Mirilor.Longshot.ILongshotConfigurationInvoker")]
	public partial interface ILongshotConfiguration : IJavaObject, IJavaPeerable {
	}

	[Register ("com/mirilor/longshot/LongshotConfiguration", DoNotGenerateAcw=true)]
	internal partial class ILongshotConfigurationInvoker : Java.Lang.Object, ILongshotConfiguration {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/longshot/LongshotConfiguration", typeof (ILongshotConfigurationInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		public ILongshotConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/mirilor/longshot/LongshotConfiguration$Companion", DoNotGenerateAcw=true)]
	public partial class LongshotConfigurationCompanion : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/longshot/LongshotConfiguration$Companion", typeof (LongshotConfigurationCompanion));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected LongshotConfigurationCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
