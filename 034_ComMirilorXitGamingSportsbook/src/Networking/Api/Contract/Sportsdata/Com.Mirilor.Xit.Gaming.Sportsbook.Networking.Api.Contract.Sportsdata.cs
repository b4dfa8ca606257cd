// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata {

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackSelection", DoNotGenerateAcw=true)]
	public partial class PrePackSelection : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackSelection", typeof (PrePackSelection));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PrePackSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackParticipant", DoNotGenerateAcw=true)]
	public partial class PrePackParticipant : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackParticipant", typeof (PrePackParticipant));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PrePackParticipant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackFilter", DoNotGenerateAcw=true)]
	public partial class PrePackFilter : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackFilter", typeof (PrePackFilter));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PrePackFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse", DoNotGenerateAcw=true)]
	public partial class PrePacksInitialDataResponse : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePacksInitialDataResponse", typeof (PrePacksInitialDataResponse));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PrePacksInitialDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum", DoNotGenerateAcw=true)]
	public partial class PrePackResponseEventEnum : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackResponseEventEnum", typeof (PrePackResponseEventEnum));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PrePackResponseEventEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
