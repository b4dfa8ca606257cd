/*
 * Lets managed code call a Java object that implements the WebViewContract interface, and lets
 * Java calls on managed implementations reach managed code. Calls going out to Java use the same
 * steps in each method: look up a JNI method ID against class_ref once, pack the single payload
 * handle into a stack-allocated JValue, and invoke the void Java method. Calls coming in from Java
 * go the other way. A static n_ method turns the raw handles back into managed peers and calls the
 * matching interface method. The Get…Handler method next to it builds that entry point's delegate
 * once and keeps it. The constructor must validate the handle and create the global class
 * reference before any outbound call, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Mobilebase.Contracts {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.mobilebase.contracts']/interface[@name='WebViewContract']"
	[Register ("com/mirilor/mobilebase/contracts/WebViewContract", DoNotGenerateAcw=true)]
	internal class IWebViewContractInvoker : global::Java.Lang.Object, global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, taken from the instance
		/// and not from the interface. Every outbound method looks up its method ID against it. It
		/// is zero before construction finishes and after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class handle of the WebViewContract interface itself, read from _members. Validate uses
		/// it to check that an incoming handle implements the interface.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the static peer-members descriptor so the Java.Lang.Object base class resolves
		/// members against the WebViewContract type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped instance rather than the interface class,
		/// matching the class that method IDs are resolved against.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type bound in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static descriptor that pairs the JNI interface name with this invoker type. Both
		/// java_class_ref and ThresholdType read from it, so the name string must match the
		/// Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members              = new Android.Runtime.XAPeerMembers ("com/mirilor/mobilebase/contracts/WebViewContract", typeof (IWebViewContractInvoker));
		/// <summary>
		/// Returns the managed wrapper for a JNI handle as the interface type. The transfer
		/// argument tells the runtime whether it takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		public static global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object does not implement
		/// WebViewContract therefore throws InvalidCastException before any peer is built. The
		/// message reports the runtime Java class name of the rejected instance.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.mobilebase.contracts.WebViewContract"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes the field before base disposal, so a
		/// repeated Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call, so Handle is known to implement the interface
		/// here. The class comes back as a local reference, which is only good for the current JNI
		/// frame. It is promoted to a global reference so later calls can use it, and the local
		/// reference is deleted so the local reference table does not fill up.
		/// </summary>
		public IWebViewContractInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Delegate shared by all instances that wraps the native entry point for
		/// onBridgeInitialized. It stays null until the handler getter is first called.
		/// </summary>
		static Delegate? cb_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one after that. The cast
		/// picks the delegate type whose shape matches n_OnBridgeInitialized: JNI env pointer,
		/// receiver, one object argument, and no return value. JNINativeWrapper.CreateDelegate
		/// wraps the call for use from native code.
		/// </summary>
		static Delegate GetOnBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_Handler ()
		{
			if (cb_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_ == null)
				cb_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_);
			return cb_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_;
		}

		/// <summary>
		/// Entry point when Java calls onBridgeInitialized on an object that has a managed peer.
		/// Both handles are borrowed from the JNI caller, so DoNotTransfer leaves ownership with
		/// Java. The receiver resolves to the managed implementation and the payload to its
		/// DKJsBridgeInitialized wrapper before dispatch.
		/// </summary>
		static void n_OnBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.DKJsBridgeInitialized? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.DKJsBridgeInitialized> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBridgeInitialized (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for onBridgeInitialized. Zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_;
		/// <summary>
		/// Looks up the method ID on first use with the JNI signature taking one
		/// V1Payloads$DKJsBridgeInitialized object and returning void. The $ marks a nested class.
		/// A null payload goes to Java as a zero handle, that is, a Java null. The call is virtual,
		/// so the Java object's own override runs.
		/// </summary>
		public unsafe void OnBridgeInitialized (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.DKJsBridgeInitialized? payloads)
		{
			if (id_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_ == IntPtr.Zero)
				id_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_ = JNIEnv.GetMethodID (class_ref, "onBridgeInitialized", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$DKJsBridgeInitialized;)V");
			// One JValue slot per Java parameter. stackalloc keeps the array off the managed heap
			// for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBridgeInitialized_Lcom_mirilor_mobilebase_contracts_V1Payloads_DKJsBridgeInitialized_, __args);
		}

		/// <summary>
		/// Cached delegate for the onGeolocateOnApp native entry point, shared by all instances and
		/// created lazily.
		/// </summary>
		static Delegate? cb_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handler getters, here wrapping n_OnGeolocateOnApp in the
		/// three-pointer, void delegate type.
		/// </summary>
		static Delegate GetOnGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_Handler ()
		{
			if (cb_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_ == null)
				cb_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_);
			return cb_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_;
		}

		/// <summary>
		/// Java-to-managed entry for onGeolocateOnApp. It borrows the receiver and GeolocateOnApp
		/// payload handles without taking ownership, then dispatches through the interface.
		/// </summary>
		static void n_OnGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.GeolocateOnApp? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.GeolocateOnApp> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGeolocateOnApp (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onGeolocateOnApp, looked up once per instance.
		/// </summary>
		IntPtr id_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_;
		/// <summary>
		/// Forwards to Java onGeolocateOnApp, whose signature takes a V1Payloads$GeolocateOnApp and
		/// returns void. A null payload becomes a zero handle in the single argument slot.
		/// </summary>
		public unsafe void OnGeolocateOnApp (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.GeolocateOnApp? payloads)
		{
			if (id_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_ == IntPtr.Zero)
				id_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_ = JNIEnv.GetMethodID (class_ref, "onGeolocateOnApp", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$GeolocateOnApp;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGeolocateOnApp_Lcom_mirilor_mobilebase_contracts_V1Payloads_GeolocateOnApp_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onLogin native entry point.
		/// </summary>
		static Delegate? cb_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onLogin delegate on first request and returns the stored one on later
		/// requests.
		/// </summary>
		static Delegate GetOnLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_Handler ()
		{
			if (cb_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_ == null)
				cb_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_);
			return cb_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_;
		}

		/// <summary>
		/// Java-to-managed entry for onLogin. It resolves the receiver and Login payload as
		/// borrowed references and calls OnLogin on the managed implementation.
		/// </summary>
		static void n_OnLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Login? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Login> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLogin (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onLogin method ID. It starts at zero.
		/// </summary>
		IntPtr id_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_;
		/// <summary>
		/// Calls Java onLogin with signature (V1Payloads$Login)V. The ID lookup uses class_ref, so
		/// this needs a constructed, undisposed invoker.
		/// </summary>
		public unsafe void OnLogin (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Login? payloads)
		{
			if (id_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_ == IntPtr.Zero)
				id_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$Login;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogin_Lcom_mirilor_mobilebase_contracts_V1Payloads_Login_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onLogout native entry point.
		/// </summary>
		static Delegate? cb_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onLogout delegate and builds it only when the cache is still null.
		/// </summary>
		static Delegate GetOnLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_Handler ()
		{
			if (cb_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_ == null)
				cb_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_);
			return cb_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_;
		}

		/// <summary>
		/// Java-to-managed entry for onLogout. It resolves the Logout payload without ownership
		/// transfer and dispatches to OnLogout.
		/// </summary>
		static void n_OnLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Logout? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Logout> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLogout (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onLogout, cached after the first outbound call.
		/// </summary>
		IntPtr id_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_;
		/// <summary>
		/// Invokes Java onLogout, taking a V1Payloads$Logout and returning void. A null payload is
		/// passed as a Java null.
		/// </summary>
		public unsafe void OnLogout (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.Logout? payloads)
		{
			if (id_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_ == IntPtr.Zero)
				id_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_ = JNIEnv.GetMethodID (class_ref, "onLogout", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$Logout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogout_Lcom_mirilor_mobilebase_contracts_V1Payloads_Logout_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onNativeLog native entry point.
		/// </summary>
		static Delegate? cb_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onNativeLog delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetOnNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_Handler ()
		{
			if (cb_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_ == null)
				cb_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_);
			return cb_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_;
		}

		/// <summary>
		/// Java-to-managed entry for onNativeLog. The NativeLog payload and receiver are borrowed
		/// handles wrapped as managed peers before the interface call.
		/// </summary>
		static void n_OnNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeLog? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeLog> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNativeLog (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onNativeLog.
		/// </summary>
		IntPtr id_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_;
		/// <summary>
		/// Calls Java onNativeLog with the signature (V1Payloads$NativeLog)V. The payload's handle
		/// is placed in the only argument slot.
		/// </summary>
		public unsafe void OnNativeLog (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeLog? payloads)
		{
			if (id_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_ == IntPtr.Zero)
				id_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_ = JNIEnv.GetMethodID (class_ref, "onNativeLog", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$NativeLog;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNativeLog_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeLog_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onNativeShare native entry point.
		/// </summary>
		static Delegate? cb_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnNativeShare and stores it in the static cache above.
		/// </summary>
		static Delegate GetOnNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_Handler ()
		{
			if (cb_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_ == null)
				cb_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_);
			return cb_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_;
		}

		/// <summary>
		/// Java-to-managed entry for onNativeShare. It converts the NativeShare payload handle to
		/// its wrapper without taking ownership and calls OnNativeShare.
		/// </summary>
		static void n_OnNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeShare? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeShare> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNativeShare (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onNativeShare, zero until first use.
		/// </summary>
		IntPtr id_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_;
		/// <summary>
		/// Forwards to Java onNativeShare, taking a V1Payloads$NativeShare and returning void, on
		/// the wrapped instance's own class.
		/// </summary>
		public unsafe void OnNativeShare (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.NativeShare? payloads)
		{
			if (id_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_ == IntPtr.Zero)
				id_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_ = JNIEnv.GetMethodID (class_ref, "onNativeShare", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$NativeShare;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNativeShare_Lcom_mirilor_mobilebase_contracts_V1Payloads_NativeShare_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onOpenEmailClient native entry point.
		/// </summary>
		static Delegate? cb_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onOpenEmailClient delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_Handler ()
		{
			if (cb_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_ == null)
				cb_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_);
			return cb_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_;
		}

		/// <summary>
		/// Java-to-managed entry for onOpenEmailClient. It borrows the OpenEmailClient payload
		/// handle and dispatches to the managed implementation.
		/// </summary>
		static void n_OnOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenEmailClient? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenEmailClient> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenEmailClient (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for onOpenEmailClient.
		/// </summary>
		IntPtr id_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_;
		/// <summary>
		/// Calls Java onOpenEmailClient with the signature (V1Payloads$OpenEmailClient)V. A null
		/// payload reaches Java as null.
		/// </summary>
		public unsafe void OnOpenEmailClient (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenEmailClient? payloads)
		{
			if (id_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_ == IntPtr.Zero)
				id_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_ = JNIEnv.GetMethodID (class_ref, "onOpenEmailClient", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenEmailClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenEmailClient_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenEmailClient_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onOpenNativeContactUs native entry point.
		/// </summary>
		static Delegate? cb_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onOpenNativeContactUs delegate when the cache is null and returns the cached
		/// one otherwise.
		/// </summary>
		static Delegate GetOnOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_Handler ()
		{
			if (cb_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_ == null)
				cb_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_);
			return cb_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_;
		}

		/// <summary>
		/// Java-to-managed entry for onOpenNativeContactUs. It resolves the OpenNativeContactUs
		/// payload as a borrowed reference before calling the interface method.
		/// </summary>
		static void n_OnOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNativeContactUs? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNativeContactUs> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenNativeContactUs (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onOpenNativeContactUs.
		/// </summary>
		IntPtr id_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_;
		/// <summary>
		/// Invokes Java onOpenNativeContactUs, taking a V1Payloads$OpenNativeContactUs and
		/// returning void, through a one-slot argument array.
		/// </summary>
		public unsafe void OnOpenNativeContactUs (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNativeContactUs? payloads)
		{
			if (id_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_ == IntPtr.Zero)
				id_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_ = JNIEnv.GetMethodID (class_ref, "onOpenNativeContactUs", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenNativeContactUs;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenNativeContactUs_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNativeContactUs_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onOpenNewWebview native entry point.
		/// </summary>
		static Delegate? cb_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OnOpenNewWebview in the three-pointer, void delegate type and caches it.
		/// </summary>
		static Delegate GetOnOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_Handler ()
		{
			if (cb_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_ == null)
				cb_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_);
			return cb_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_;
		}

		/// <summary>
		/// Java-to-managed entry for onOpenNewWebview. It wraps the OpenNewWebview payload without
		/// ownership transfer and calls OnOpenNewWebview.
		/// </summary>
		static void n_OnOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNewWebview? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNewWebview> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenNewWebview (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for onOpenNewWebview, looked up once per instance.
		/// </summary>
		IntPtr id_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_;
		/// <summary>
		/// Forwards to Java onOpenNewWebview with the signature (V1Payloads$OpenNewWebview)V. A
		/// null payload becomes a zero handle.
		/// </summary>
		public unsafe void OnOpenNewWebview (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.OpenNewWebview? payloads)
		{
			if (id_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_ == IntPtr.Zero)
				id_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_ = JNIEnv.GetMethodID (class_ref, "onOpenNewWebview", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$OpenNewWebview;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenNewWebview_Lcom_mirilor_mobilebase_contracts_V1Payloads_OpenNewWebview_, __args);
		}

		/// <summary>
		/// Shared, lazily created delegate for the onRefreshCookies native entry point.
		/// </summary>
		static Delegate? cb_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onRefreshCookies delegate and creates it only on the first request.
		/// </summary>
		static Delegate GetOnRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_Handler ()
		{
			if (cb_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_ == null)
				cb_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_);
			return cb_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_;
		}

		/// <summary>
		/// Java-to-managed entry for onRefreshCookies. It borrows the RefreshCookies payload handle
		/// and dispatches to the managed OnRefreshCookies.
		/// </summary>
		static void n_OnRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloads)
		{
			global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.IWebViewContract> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.RefreshCookies? payloads = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.RefreshCookies> (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRefreshCookies (payloads);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onRefreshCookies method ID. It starts at zero.
		/// </summary>
		IntPtr id_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_;
		/// <summary>
		/// Calls Java onRefreshCookies, taking a V1Payloads$RefreshCookies and returning void. Like
		/// every outbound method here, it resolves the ID against class_ref and passes the payload
		/// handle or a Java null.
		/// </summary>
		public unsafe void OnRefreshCookies (global::Com.Mirilor.Mobilebase.Contracts.V1Payloads.RefreshCookies? payloads)
		{
			if (id_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_ == IntPtr.Zero)
				id_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_ = JNIEnv.GetMethodID (class_ref, "onRefreshCookies", "(Lcom/mirilor/mobilebase/contracts/V1Payloads$RefreshCookies;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (payloads == null ? IntPtr.Zero : ((global::Java.Lang.Object) payloads).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRefreshCookies_Lcom_mirilor_mobilebase_contracts_V1Payloads_RefreshCookies_, __args);
		}

	}
}
