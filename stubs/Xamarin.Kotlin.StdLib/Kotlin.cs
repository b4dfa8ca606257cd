// Stand-in for the Xamarin.Kotlin.StdLib binding (kotlin, kotlin.coroutines, kotlin.jvm.functions,
// kotlin.jvm.internal, kotlin.ranges): the types the bindings name, in the generator's shape.
// A call that would reach Java throws JniUnavailableException, as there is no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
	[Register ("kotlin/Pair", DoNotGenerateAcw = true)]
	public sealed partial class Pair : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/Pair", typeof (Pair));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Coroutines
{
	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw = true)]
	public partial interface IContinuation : IJavaObject
	{
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", DoNotGenerateAcw = true)]
	public partial interface IFunction0 : IJavaObject
	{
		Java.Lang.Object Invoke ();
	}

	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw = true)]
	public partial interface IFunction1 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0);
	}

	[Register ("kotlin/jvm/functions/Function2", DoNotGenerateAcw = true)]
	public partial interface IFunction2 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0, Java.Lang.Object p1);
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/internal/DefaultConstructorMarker", typeof (DefaultConstructorMarker));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Ranges
{
	[Register ("kotlin/ranges/IntRange", DoNotGenerateAcw = true)]
	public sealed partial class IntRange : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/ranges/IntRange", typeof (IntRange));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected IntRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Coroutines
{
	public partial interface IContinuation
	{
		void ResumeWith (Java.Lang.Object result);
	}
}
