/*
 * Wraps a Java pay-table provider so managed code can call its single suspending method. The
 * static peer-member table resolves the Java class once and is shared by the type properties and
 * by GetPayTable. GetPayTable turns a Kotlin continuation into a JNI argument, dispatches to the
 * Java implementation and wraps whatever Java object comes back.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	#region DefaultPayTableProvider

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/class[@name='DefaultPayTableProvider']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/init/DefaultPayTableProvider", DoNotGenerateAcw=true)]
	public sealed class DefaultPayTableProvider : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IPayTableProvider {

		/// <summary>
		/// Per-class JNI cache holding the Java class handle and the method IDs, looked up by each
		/// member's id string when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/DefaultPayTableProvider", typeof (DefaultPayTableProvider));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Binds a wrapper to an existing Java object when a reference of this class crosses into
		/// managed code; transfer decides whether the wrapper takes over that reference.
		/// </summary>
		internal DefaultPayTableProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getPayTable", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetPayTable (global::Kotlin.Coroutines.IContinuation p0)
		{
			const string __id = "getPayTable.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Abstract dispatch lets the Java object's own class pick the implementation;
				// under Kotlin's suspending-call convention the result is either the finished
				// value or a marker meaning the call suspended and will later resume p0, so
				// callers must tell the two apart.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java returns, so its finalizer cannot release the
				// handle passed by value above.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	#endregion
}
