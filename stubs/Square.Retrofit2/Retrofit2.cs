// Stand-in for the Square.Retrofit2 binding (retrofit2.Retrofit), in the generator's shape;
// a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Square.Retrofit2
{
	[Register ("retrofit2/Retrofit", DoNotGenerateAcw = true)]
	public sealed partial class Retrofit : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("retrofit2/Retrofit", typeof (Retrofit));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Retrofit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
