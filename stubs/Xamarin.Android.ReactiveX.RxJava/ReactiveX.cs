// Stand-in for the RxJava binding (io.reactivex Observable, Single, Scheduler and function interfaces)
// as the bindings name it (namespace ReactiveX), in the generator's shape; a call that would reach
// Java throws JniUnavailableException.
using System;
using Android.Runtime;
using Java.Interop;

namespace ReactiveX
{
	[Register ("io/reactivex/Observable", DoNotGenerateAcw = true)]
	public abstract partial class Observable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/Observable", typeof (Observable));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/reactivex/Single", DoNotGenerateAcw = true)]
	public abstract partial class Single : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/Single", typeof (Single));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Single (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/reactivex/Scheduler", DoNotGenerateAcw = true)]
	public abstract partial class Scheduler : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/reactivex/Scheduler", typeof (Scheduler));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ReactiveX.Functions
{
	[Register ("io/reactivex/functions/Function", DoNotGenerateAcw = true)]
	public partial interface IFunction : IJavaObject
	{
	}

	[Register ("io/reactivex/functions/BiPredicate", DoNotGenerateAcw = true)]
	public partial interface IBiPredicate : IJavaObject
	{
	}
}
