/*
 * Wraps any Java object implementing the Api$OnApiCallback interface so .NET code can call its
 * handle method through IApiOnApiCallback. The constructor first checks that the handle is an
 * instance of the interface, then keeps a global reference to the object's own runtime class.
 * Handle looks up its method id on that class once and calls it with raw JNI. Dispose frees the
 * global reference. The n_ function carries Java calls of handle into whatever managed object
 * implements the interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.singular.sdk.internal']/interface[@name='Api.OnApiCallback']"
	[Register ("com/singular/sdk/internal/Api$OnApiCallback", DoNotGenerateAcw=true)]
	internal class IApiOnApiCallbackInvoker : Java.Lang.Object, global::Com.Singular.Sdk.Internal.IApiOnApiCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/Api$OnApiCallback", typeof (IApiOnApiCallbackInvoker));

		/// <summary>
		/// The interface's class, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete runtime class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: set in the constructor, freed in Dispose, and
		/// zero afterwards.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Singular.Sdk.Internal.IApiOnApiCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApiOnApiCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor takes the handle. A handle of the wrong
			// type therefore throws InvalidCastException, naming its actual Java class, instead of
			// being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.singular.sdk.internal.Api.OnApiCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it, so the global reference is
			// freed once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApiOnApiCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it stays
			// valid beyond the current JNI frame, and the local copy is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_Handler ()
		{
			if (cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ == null)
				cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_);
			return cb_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
		}

		/// <summary>
		/// Java entry for handle. It resolves the receiver as IApiOnApiCallback and converts the
		/// arguments without taking their references, so the call reaches whichever managed class
		/// implements the interface.
		/// </summary>
		static bool n_Handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Singular.Sdk.Internal.IApiOnApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IApiOnApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Singular.Sdk.Internal.SingularInstance p0 = global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.SingularInstance> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Handle (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id cached per instance on the first Handle call. It is looked up against
		/// class_ref and stays usable while that class reference is held.
		/// </summary>
		IntPtr id_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_;
		public unsafe bool Handle (global::Com.Singular.Sdk.Internal.SingularInstance p0, int p1, string p2)
		{
			if (id_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ == IntPtr.Zero)
				id_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lcom/singular/sdk/internal/SingularInstance;ILjava/lang/String;)Z");
			// Arguments go to JNI as a three-slot JValue array. The string's local reference is
			// deleted after CallBooleanMethod returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_handle_Lcom_singular_sdk_internal_SingularInstance_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

	}
}
