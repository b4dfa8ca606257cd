// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe {

	[Register ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker", DoNotGenerateAcw=true)]
	public partial class FrameRateTracker : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker", typeof (FrameRateTracker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected FrameRateTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory", DoNotGenerateAcw=true)]
	public partial class FrameRateTrackerFactory : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory", typeof (FrameRateTrackerFactory));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected FrameRateTrackerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
