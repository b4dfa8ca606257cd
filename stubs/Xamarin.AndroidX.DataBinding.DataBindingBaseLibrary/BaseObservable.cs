// Stand-in for the Xamarin.AndroidX.DataBinding.DataBindingBaseLibrary binding (androidx.databinding.BaseObservable),
// in the generator's shape; a call that would reach Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.DataBinding
{
	[Register ("androidx/databinding/BaseObservable", DoNotGenerateAcw = true)]
	public partial class BaseObservable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/databinding/BaseObservable", typeof (BaseObservable));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected BaseObservable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
