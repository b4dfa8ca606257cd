/*
 * Binds the Java ApiSubmitEvent, a SingularMap subtype exposing a callback, path, timestamp, type
 * and URL, a JSON string form, and MakeRequest, which takes a SingularInstance and returns a
 * boolean. Every member forwards through the shared _members cache to the Java method named in its
 * string key. Each virtual member has a cached delegate and an n_ function, so when Java calls the
 * method on an object with a managed subclass, the managed override runs. The static From hands a
 * JSON string to Java and returns the SingularMap it builds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']"
	[Register ("com/singular/sdk/internal/ApiSubmitEvent", DoNotGenerateAcw=true)]
	public partial class ApiSubmitEvent : SingularMap {
		/// <summary>
		/// Per-type cache of the Java class and the method ids used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/ApiSubmitEvent", typeof (ApiSubmitEvent));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the invoke helpers to choose virtual or direct dispatch, so a managed subclass
		/// that calls a base member reaches Java without recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No constructor here creates a Java object; this one wraps an existing reference and
		/// takes it over according to transfer.
		/// </summary>
		protected ApiSubmitEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for getOnApiCallback, created once on first request.
		/// </summary>
		static Delegate cb_getOnApiCallback;
#pragma warning disable 0169
		static Delegate GetGetOnApiCallbackHandler ()
		{
			if (cb_getOnApiCallback == null)
				cb_getOnApiCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnApiCallback);
			return cb_getOnApiCallback;
		}

		/// <summary>
		/// Java entry for getOnApiCallback. ToLocalJniHandle returns a new local reference to the
		/// managed result, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetOnApiCallback (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnApiCallback);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Singular.Sdk.Internal.IApiOnApiCallback OnApiCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='getOnApiCallback' and count(parameter)=0]"
			[Register ("getOnApiCallback", "()Lcom/singular/sdk/internal/Api$OnApiCallback;", "GetGetOnApiCallbackHandler")]
			get {
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper takes it over instead of leaking it.
				return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApiOnApiCallback> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOnApiCallback.()Lcom/singular/sdk/internal/Api$OnApiCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
			return cb_getPath;
		}

		/// <summary>
		/// Returns a fresh Java string made from the managed Path value; the local reference
		/// belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Path);
		}
#pragma warning restore 0169

		public virtual unsafe string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				// TransferLocalRef lets GetString release the returned Java string after copying
				// it into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// getTimestamp has JNI type J, a 64-bit Java long, so the value crosses without
		/// conversion.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp;
		}
#pragma warning restore 0169

		public virtual unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				// The Int64 invoke variant matches the J return type; a different width would
				// misread the result.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTimestamp.()J", this, null);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Serves Java's getType and is unrelated to object.GetType(), despite the similar name.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		public virtual unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// Same string handling as Path: the local reference is released once the .NET
				// string is made.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Java entry for getUrl; the new string's local reference passes to the Java caller.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Url);
		}
#pragma warning restore 0169

		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
#pragma warning disable 0169
		static Delegate GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler ()
		{
			if (cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ == null)
				cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_);
			return cb_makeRequest_Lcom_singular_sdk_internal_SingularInstance_;
		}

		/// <summary>
		/// Java entry for makeRequest. The argument is wrapped without taking its reference, then
		/// the virtual MakeRequest runs so an override decides the result.
		/// </summary>
		static bool n_MakeRequest_Lcom_singular_sdk_internal_SingularInstance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Singular.Sdk.Internal.ApiSubmitEvent __this = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Singular.Sdk.Internal.SingularInstance p0 = Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.SingularInstance> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MakeRequest (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='makeRequest' and count(parameter)=1 and parameter[1][@type='com.singular.sdk.internal.SingularInstance']]"
		[Register ("makeRequest", "(Lcom/singular/sdk/internal/SingularInstance;)Z", "GetMakeRequest_Lcom_singular_sdk_internal_SingularInstance_Handler")]
		public virtual unsafe bool MakeRequest (Com.Singular.Sdk.Internal.SingularInstance p0)
		{
			// A null p0 is passed to Java as null. KeepAlive holds p0 until Java has used its
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("makeRequest.(Lcom/singular/sdk/internal/SingularInstance;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_toJsonAsString;
#pragma warning disable 0169
		static Delegate GetToJsonAsStringHandler ()
		{
			if (cb_toJsonAsString == null)
				cb_toJsonAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonAsString);
			return cb_toJsonAsString;
		}

		/// <summary>
		/// Java entry for toJsonAsString; returns a new Java string built from the managed result.
		/// </summary>
		static IntPtr n_ToJsonAsString (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.ApiSubmitEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJsonAsString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='toJsonAsString' and count(parameter)=0]"
		[Register ("toJsonAsString", "()Ljava/lang/String;", "GetToJsonAsStringHandler")]
		public virtual unsafe string ToJsonAsString ()
		{
			// The Java string is copied into .NET and its local reference released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJsonAsString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/singular/sdk/internal/SingularMap;", "")]
		public static unsafe Com.Singular.Sdk.Internal.SingularMap From (string jsonAsString)
		{
			// Static call, so no threshold or virtual dispatch applies. The result is typed
			// SingularMap because that is the Java method's declared return. The string argument's
			// local reference is deleted in finally even if Java throws.
			IntPtr native_jsonAsString = JNIEnv.NewString (jsonAsString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonAsString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/lang/String;)Lcom/singular/sdk/internal/SingularMap;", __args);
				return Java.Lang.Object.GetObject<Com.Singular.Sdk.Internal.SingularMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonAsString);
			}
		}

	}
}
