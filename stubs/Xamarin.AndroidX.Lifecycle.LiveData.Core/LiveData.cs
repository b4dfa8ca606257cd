// Stand-in for the Xamarin.AndroidX.Lifecycle.LiveData.Core binding (androidx.lifecycle.LiveData,
// MutableLiveData), in the generator's shape; a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
	public abstract partial class LiveData : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/lifecycle/LiveData", typeof (LiveData));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected LiveData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/lifecycle/MutableLiveData", DoNotGenerateAcw = true)]
	public partial class MutableLiveData : AndroidX.Lifecycle.LiveData
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/lifecycle/MutableLiveData", typeof (MutableLiveData));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected MutableLiveData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
