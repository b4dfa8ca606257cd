// Bindings for Java types that this part's other bindings name but that were missing from it,
// written in the binding generator's shape from their callers (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget {

	[Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardSelectionResponse", DoNotGenerateAcw=true)]
	public partial class ContentCardSelectionResponse : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardSelectionResponse", typeof (ContentCardSelectionResponse));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected ContentCardSelectionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
