// Stand-in for the Xamarin.AndroidX.Lifecycle.ViewModel binding (androidx.lifecycle.ViewModel),
// in the generator's shape; a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
	public abstract partial class ViewModel : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/lifecycle/ViewModel", typeof (ViewModel));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected ViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
