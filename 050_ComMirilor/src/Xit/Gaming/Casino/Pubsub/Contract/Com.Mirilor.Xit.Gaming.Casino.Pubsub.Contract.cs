// Bindings for Java types that the app's push clients hand to this part's pubsub module,
// written in the binding generator's shape from their callers (members: only those called). A
// message is made on the Java side, so its constructor throws JniUnavailableException here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Pubsub.Contract {

	[Register ("com/mirilor/xit/gaming/casino/pubsub/contract/PusherMessage", DoNotGenerateAcw=true)]
	public partial class PusherMessage : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/pubsub/contract/PusherMessage", typeof (PusherMessage));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected PusherMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public PusherMessage (string data, string channel, string @event) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw new JniUnavailableException ("PusherMessage.<init>");
	}
}
