// Stand-in for the Xamarin.KotlinX.Coroutines.Core.Jvm binding (kotlinx.coroutines, kotlinx.coroutines.flow):
// the types the bindings name, in the generator's shape. A call that would reach Java throws
// JniUnavailableException, as there is no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines
{
	[Register ("kotlinx/coroutines/CoroutineDispatcher", DoNotGenerateAcw = true)]
	public abstract partial class CoroutineDispatcher : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/coroutines/CoroutineDispatcher", typeof (CoroutineDispatcher));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected CoroutineDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/Flow", DoNotGenerateAcw = true)]
	public partial interface IFlow : IJavaObject
	{
	}

	[Register ("kotlinx/coroutines/flow/SharedFlow", DoNotGenerateAcw = true)]
	public partial interface ISharedFlow : Xamarin.KotlinX.Coroutines.Flow.IFlow
	{
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", DoNotGenerateAcw = true)]
	public partial interface IStateFlow : Xamarin.KotlinX.Coroutines.Flow.ISharedFlow
	{
	}
}
