/*
 * Wraps a Java object holding a deep link string, a passthrough string and a deferred flag, all
 * set through its three-argument constructor and read back through getters. Managed reads go
 * through the Deeplink, Passthrough and IsDeferred properties, which call the Java getters by
 * signature. When a managed subclass overrides one of these, Java reaches it through the cached
 * cb_ delegate and the matching n_ method. Strings cross between the two sides as JNI local
 * references, which are converted and then released.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Singular.Sdk {
	[Register ("com/singular/sdk/SingularLinkParams", DoNotGenerateAcw = true)]
	public class SingularLinkParams : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/SingularLinkParams", typeof (SingularLinkParams));

		static Delegate? cb_getDeeplink;
		static Delegate? cb_isDeferred;
		static Delegate? cb_getPassthrough;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SingularLinkParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe SingularLinkParams (string? deeplink, string? passthrough, bool isDeferred) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java object already exists and this managed peer is only
			// being attached to it, so no new object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Local references for both strings; the finally block frees them after the
			// constructor call.
			var native_deeplink = JNIEnv.NewString (deeplink);
			var native_passthrough = JNIEnv.NewString (passthrough);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_deeplink);
				__args [1] = new JniArgumentValue (native_passthrough);
				// The bool is passed by value as a Java boolean.
				__args [2] = new JniArgumentValue (isDeferred);
				// These three steps must run in this order: the Java object is made, its reference
				// is kept, and then its constructor is completed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deeplink);
				JNIEnv.DeleteLocalRef (native_passthrough);
			}
		}

		static Delegate GetGetDeeplinkHandler ()
		{
			if (cb_getDeeplink == null)
				cb_getDeeplink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeeplink);
			return cb_getDeeplink;
		}

		static IntPtr n_GetDeeplink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SingularLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to Java as the native method's result; the calling
			// Java frame owns it, so it is not deleted here.
			return JNIEnv.NewString (__this.Deeplink);
		}

		public virtual unsafe string? Deeplink {
			[Register ("getDeeplink", "()Ljava/lang/String;", "GetGetDeeplinkHandler")]
			get {
				// The Java getter returns a local reference. TransferLocalRef makes GetString copy
				// the text into a managed string and then delete that reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeeplink.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsDeferredHandler ()
		{
			if (cb_isDeferred == null)
				cb_isDeferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeferred);
			return cb_isDeferred;
		}

		static bool n_IsDeferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SingularLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The flag is a primitive, so it goes back to Java directly, with no reference made.
			return __this.IsDeferred;
		}

		public virtual unsafe bool IsDeferred {
			[Register ("isDeferred", "()Z", "GetIsDeferredHandler")]
			get {
				// The boolean comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDeferred.()Z", this, null);
			}
		}

		static Delegate GetGetPassthroughHandler ()
		{
			if (cb_getPassthrough == null)
				cb_getPassthrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassthrough);
			return cb_getPassthrough;
		}

		static IntPtr n_GetPassthrough (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SingularLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in n_GetDeeplink, the new local reference is handed to Java as the return value
			// and is not deleted here.
			return JNIEnv.NewString (__this.Passthrough);
		}

		public virtual unsafe string? Passthrough {
			[Register ("getPassthrough", "()Ljava/lang/String;", "GetGetPassthroughHandler")]
			get {
				// The same steps as Deeplink: the returned local reference is copied into a
				// managed string and then released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPassthrough.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
