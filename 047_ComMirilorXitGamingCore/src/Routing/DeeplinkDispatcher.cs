/*
 * Wraps a Java dispatcher object so managed code can create it with an Android context, read that
 * context back and hand it a link string to launch. All members go through the static _members
 * table, which binds the Java class name to this managed type and resolves each method from its
 * "name.signature" string. The Java instance is created in the constructor before Context or
 * Launch can call into it. Both calls are nonvirtual, so they reach this class's own Java methods.
 */
namespace Com.Mirilor.Xit.Gaming.Core.Routing {

	/// <doc-from>com/mirilor/xit/gaming/core/routing/DeeplinkDispatcher</doc-from>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/routing/DeeplinkDispatcher", DoNotGenerateAcw=true)]
	public sealed partial class DeeplinkDispatcher : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java type, read from the shared _members table instead of
		/// being looked up on each call.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Get the JniPeerMembers associated with this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>The runtime type of the Java type underlying this instance</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal DeeplinkDispatcher (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeeplinkDispatcher (global::Android.Content.Context? context)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// another one here would leave two Java instances.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which owns it
				// from here on; FinishCreateInstance then runs the Java constructor with the same
				// arguments.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper, and so its handle, reachable until the JNI calls
				// above have returned.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]  get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Nonvirtual call with no arguments; GetObject wraps the returned local reference
				// and takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) !;
			}
		}

		[global::Android.Runtime.Register ("launch", "(Ljava/lang/String;)V", "")]
		public unsafe void Launch (string? link)
		{
			global::System.IntPtr native_link = global::Android.Runtime.JNIEnv.NewString (link);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_link);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("launch.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the Java string in finally releases it even when the Java method
				// throws, so repeated launches do not build up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_link);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/routing/DeeplinkDispatcher", typeof (global::Com.Mirilor.Xit.Gaming.Core.Routing.DeeplinkDispatcher));
	}
}
