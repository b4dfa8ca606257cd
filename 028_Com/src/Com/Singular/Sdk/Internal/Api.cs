/*
 * Wraps a Java object that implements the Java Api interface so managed code can call it, and lets
 * Java call back into a managed IApi implementation. Each Java method has two halves. An instance
 * member looks up the JNI method ID once on the object's runtime class and invokes it on Handle. A
 * static n_ callback, reached through a lazily built delegate, finds the managed IApi behind the
 * Java this pointer and converts its result into a JNI value. The constructor validates the handle
 * and captures the class reference before any member can run, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.singular.sdk.internal']/interface[@name='Api']"
	[global::Android.Runtime.Register ("com/singular/sdk/internal/Api", DoNotGenerateAcw=true)]
	internal class IApiInvoker : Java.Lang.Object, global::Com.Singular.Sdk.Internal.IApi {

		/// <summary>
		/// Shared JNI metadata for the Java Api type. JniPeerMembers returns it, and java_class_ref
		/// reads the interface's class handle from it for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/Api", typeof (IApiInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Every
		/// GetMethodID call below looks methods up on it. It is set in the constructor and deleted
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Singular.Sdk.Internal.IApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any reference is stored. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.singular.sdk.internal.Api"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field before the base disposes the
		/// object handle. The zero check makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives the current JNI frame. The local one is freed right after.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each Java method gets a static delegate field and a Get…Handler that creates the
		/// delegate with JNINativeWrapper.CreateDelegate on first request and caches it. The
		/// delegate wraps an n_ method. If two threads race, each may build a delegate, but both
		/// wrap the same method, so either stored value works.
		/// </summary>
		static Delegate cb_getOnApiCallback;
#pragma warning disable 0169
		static Delegate GetGetOnApiCallbackHandler ()
		{
			if (cb_getOnApiCallback == null)
				cb_getOnApiCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnApiCallback);
			return cb_getOnApiCallback;
		}

		/// <summary>
		/// Java calls this with its own this pointer. The managed IApi is found with DoNotTransfer
		/// because Java still owns that reference, and the resulting callback object is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetOnApiCallback (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnApiCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means the ID has not been looked up yet, so only the
		/// first read calls GetMethodID.
		/// </summary>
		IntPtr id_getOnApiCallback;
		public unsafe global::Com.Singular.Sdk.Internal.IApiOnApiCallback OnApiCallback {
			get {
				if (id_getOnApiCallback == IntPtr.Zero)
					id_getOnApiCallback = JNIEnv.GetMethodID (class_ref, "getOnApiCallback", "()Lcom/singular/sdk/internal/Api$OnApiCallback;");
				// The returned local reference is transferred to the managed wrapper, which then
				// owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApiOnApiCallback> (JNIEnv.CallObjectMethod (Handle, id_getOnApiCallback), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the managed Path into a Java string reference, which becomes the
			// value Java receives.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Path);
		}
#pragma warning restore 0169

		IntPtr id_getPath;
		public unsafe string Path {
			get {
				if (id_getPath == IntPtr.Zero)
					id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString converts the returned java.lang.String and then
				// frees its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// J marks a primitive long, so the value passes back unchanged with no reference to create
		/// or free.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp;
		}
#pragma warning restore 0169

		IntPtr id_getTimestamp;
		public unsafe long Timestamp {
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getTimestamp);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
#pragma warning disable 0169
		static Delegate GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler ()
		{
			if (cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ == null)
				cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_);
			return cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
		}

		/// <summary>
		/// Both the receiver and the argument are resolved with DoNotTransfer, since Java keeps
		/// ownership of those references for the length of the call.
		/// </summary>
		static bool n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Singular.Sdk.Internal.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.Internal.SingularInstance p0 = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.SingularInstance> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.MakeRequest (p0);
		}
#pragma warning restore 0169

		IntPtr id_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
		public unsafe bool MakeRequest (global::Com.Singular.Sdk.Internal.SingularInstance p0)
		{
			if (id_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ == IntPtr.Zero)
				id_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ = JNIEnv.GetMethodID (class_ref, "makeRequest", "(Lcom/singular/sdk/internal/SingularInstance;)Z");
			// A single stack-allocated JValue holds the one argument the signature declares. The Z
			// in the signature means the Java boolean comes back as a bool.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_makeRequest_Lcom_singular_sdk_internal_SingularInstance_, __args);
		}

		static Delegate cb_toJsonAsString;
#pragma warning disable 0169
		static Delegate GetToJsonAsStringHandler ()
		{
			if (cb_toJsonAsString == null)
				cb_toJsonAsString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonAsString);
			return cb_toJsonAsString;
		}

		static IntPtr n_ToJsonAsString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJsonAsString ());
		}
#pragma warning restore 0169

		IntPtr id_toJsonAsString;
		public unsafe string ToJsonAsString ()
		{
			if (id_toJsonAsString == IntPtr.Zero)
				id_toJsonAsString = JNIEnv.GetMethodID (class_ref, "toJsonAsString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJsonAsString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
