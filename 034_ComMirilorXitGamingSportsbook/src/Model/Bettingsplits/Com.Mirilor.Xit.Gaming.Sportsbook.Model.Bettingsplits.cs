// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Bettingsplits {

	[Register ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitSelectionModel", DoNotGenerateAcw=true)]
	public partial class BetSplitSelectionModel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitSelectionModel", typeof (BetSplitSelectionModel));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected BetSplitSelectionModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel", DoNotGenerateAcw=true)]
	public partial class BetSplitParticipantModel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/bettingsplits/BetSplitParticipantModel", typeof (BetSplitParticipantModel));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected BetSplitParticipantModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
