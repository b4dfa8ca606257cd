/*
 * Exposes two Java pub/sub types to managed code through JNI. CasinoSdkPusherClient is a wrapper
 * for a Java class: its constructor builds the Java object from a pusher-client interface and a
 * Gson instance, and RegisterCallback and Subscribe forward their arguments straight to Java
 * through the shared _members table. IXamarinPusherClientInvoker wraps a Java object that
 * implements the XamarinPusherClient interface. Each of its members looks up a JNI method ID once,
 * against the object's own class, and calls it. The static n_ methods and their Get...Handler
 * factories carry calls the other way, from Java into a managed implementation. Managed strings
 * become Java local references just before each call and are deleted after it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Pubsub {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.pubsub']/class[@name='CasinoSdkPusherClient']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/pubsub/CasinoSdkPusherClient", DoNotGenerateAcw=true)]
	public sealed partial class CasinoSdkPusherClient : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class lookup and method-ID cache for the Java class named here. Every
		/// constructor and method call in CasinoSdkPusherClient resolves through this one static
		/// table, keyed by the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/pubsub/CasinoSdkPusherClient", typeof (CasinoSdkPusherClient));

		/// <summary>
		/// Returns the JNI handle of the Java class, taken from the peer type that _members
		/// resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal CasinoSdkPusherClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.pubsub']/class[@name='CasinoSdkPusherClient']/constructor[@name='CasinoSdkPusherClient' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.casino.pubsub.XamarinPusherClient'] and parameter[2][@type='com.google.gson.Gson']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "https://github.com/xamarin/xamarin-android/issues/8180")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient;Lcom/google/gson/Gson;)V", "")]
		public unsafe CasinoSdkPusherClient (global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient? pusherClient, global::GoogleGson.Gson? gson) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature must match the Java constructor's parameter types exactly
			// (XamarinPusherClient, then Gson, returning void). Any mismatch makes the constructor
			// lookup fail.
			const string __id = "(Lcom/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient;Lcom/google/gson/Gson;)V";
			// A non-zero handle means a Java object is already bound to this wrapper. Going on
			// would create a second Java object for the same managed instance, so the constructor
			// returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			{
				return;
			}
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a null Java reference; otherwise the wrapper's
				// handle is passed. The cast means an IXamarinPusherClient implementation must
				// also be a Java.Lang.Object, or an InvalidCastException is thrown here.
				__args [0] = new JniArgumentValue ((pusherClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pusherClient).Handle);
				__args [1] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				// Creation takes three steps: StartCreateInstance makes the Java object, SetHandle
				// binds it to this wrapper, and FinishCreateInstance completes it. The handle must
				// be set before the finish step so that step acts on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// replaces it with its own reference. The caller must not delete it afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI call has returned.
				// Otherwise the garbage collector could release them while Java still uses their
				// raw handles.
				GC.KeepAlive (pusherClient);
				GC.KeepAlive (gson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.pubsub']/class[@name='CasinoSdkPusherClient']/method[@name='registerCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "https://github.com/xamarin/xamarin-android/issues/8180")]
		[global::Android.Runtime.Register ("registerCallback", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void RegisterCallback (global::Kotlin.Jvm.Functions.IFunction1? callback)
		{
			// The method name and its JNI signature together form the key _members uses to find
			// and cache the method ID.
			const string __id = "registerCallback.(Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java method declared on this class directly rather than through
				// virtual dispatch, and passes the callback handle or null.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.pubsub']/class[@name='CasinoSdkPusherClient']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "https://github.com/xamarin/xamarin-android/issues/8180")]
		[global::Android.Runtime.Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Subscribe (string subscriber, string channelName)
		{
			const string __id = "subscribe.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new Java local reference. Both are deleted in the finally
			// block, so they are released even when the Java call throws.
			IntPtr native_subscriber = JNIEnv.NewString (subscriber);
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_subscriber);
				__args [1] = new JniArgumentValue (native_channelName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// JNI local reference tables have limited room, so references that are not deleted
				// pile up across repeated calls on the same thread.
				JNIEnv.DeleteLocalRef (native_subscriber);
				JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.pubsub']/interface[@name='XamarinPusherClient']"
	[Register ("com/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient", DoNotGenerateAcw=true)]
	internal partial class IXamarinPusherClientInvoker : global::Java.Lang.Object, IXamarinPusherClient {
		/// <summary>
		/// Keyed to the interface name, not to any implementing class. It supplies java_class_ref
		/// for Validate and ManagedPeerType for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/pubsub/XamarinPusherClient", typeof (IXamarinPusherClientInvoker));

		/// <summary>
		/// Holds a global reference to the runtime class of the wrapped object, not to the
		/// interface. Every method-ID lookup below uses it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class rather than the interface, matching the
			// class the method IDs are looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper, typed as the interface, for the given Java handle. transfer
		/// decides who owns that reference.
		/// </summary>
		public static IXamarinPusherClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IXamarinPusherClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle to an object that does not implement
		/// the interface is rejected with InvalidCastException before the wrapper takes ownership
		/// of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.mirilor.xit.gaming.casino.pubsub.XamarinPusherClient'.");
			return handle;
		}

		/// <summary>
		/// Frees the global class reference, then zeroes it so a second Dispose skips the delete.
		/// Finally it lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXamarinPusherClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only for the current JNI frame.
			// It is promoted to a global reference so the class stays usable for the life of the
			// wrapper, then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that lets Java call into a managed implementation. It stays null
		/// until its handler factory is first asked for it.
		/// </summary>
		static Delegate? cb_getBetOffersPusherChannelPrefix;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards, wrapping
		/// n_GetBetOffersPusherChannelPrefix for native registration.
		/// </summary>
		static Delegate GetGetBetOffersPusherChannelPrefixHandler ()
		{
			if (cb_getBetOffersPusherChannelPrefix == null)
				cb_getBetOffersPusherChannelPrefix = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBetOffersPusherChannelPrefix));
			return cb_getBetOffersPusherChannelPrefix;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object behind the Java this with
		/// DoNotTransfer, because the reference belongs to the JNI caller, reads the property, and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetBetOffersPusherChannelPrefix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BetOffersPusherChannelPrefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance. Zero means the lookup has not been done yet; the
		/// first access fills it in.
		/// </summary>
		IntPtr id_getBetOffersPusherChannelPrefix;
		public string BetOffersPusherChannelPrefix {
			get {
				// Looked up on class_ref, the concrete class, so the ID resolves to the
				// implementing object's method.
				if (id_getBetOffersPusherChannelPrefix == IntPtr.Zero)
					id_getBetOffersPusherChannelPrefix = JNIEnv.GetMethodID (class_ref, "getBetOffersPusherChannelPrefix", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference once it has
				// been converted. The ! only silences the nullable warning: a null Java result
				// still comes back as null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBetOffersPusherChannelPrefix), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isSubscribed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSubscribed_Ljava_lang_String_Handler ()
		{
			if (cb_isSubscribed_Ljava_lang_String_ == null)
				cb_isSubscribed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsSubscribed_Ljava_lang_String_));
			return cb_isSubscribed_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java channel name to a managed string without taking ownership, then
		/// returns the managed implementation's answer to Java as a JNI boolean.
		/// </summary>
		static bool n_IsSubscribed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			return __this.IsSubscribed (channelName!);
		}
#pragma warning restore 0169

		IntPtr id_isSubscribed_Ljava_lang_String_;
		public unsafe bool IsSubscribed (string channelName)
		{
			if (id_isSubscribed_Ljava_lang_String_ == IntPtr.Zero)
				id_isSubscribed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSubscribed", "(Ljava/lang/String;)Z");
			// The channel name's local reference lives only for this call and is deleted once the
			// Java boolean has been read.
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_channelName);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSubscribed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_channelName);
			return __ret;
		}

		static Delegate? cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_));
			return cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Wraps the incoming Kotlin function as an IFunction1 without taking ownership of its
		/// reference, then passes it to the managed implementation.
		/// </summary>
		static void n_RegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPusherMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onPusherMessage = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_onPusherMessage, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiveDataCallback (onPusherMessage!);
		}
#pragma warning restore 0169

		IntPtr id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
		public unsafe void RegisterReceiveDataCallback (global::Kotlin.Jvm.Functions.IFunction1 onPusherMessage)
		{
			if (id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerReceiveDataCallback", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			// A null callback is passed as a null Java reference; otherwise the callback's handle
			// is passed.
			__args [0] = new JValue ((onPusherMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onPusherMessage).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_, __args);
		}

		static Delegate? cb_subscribe_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_subscribe_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Subscribe_Ljava_lang_String_Ljava_lang_String_));
			return cb_subscribe_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings, in subscriber then channel order, before
		/// calling the managed Subscribe.
		/// </summary>
		static void n_Subscribe_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscriber, IntPtr native_channelName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var subscriber = JNIEnv.GetString (native_subscriber, JniHandleOwnership.DoNotTransfer);
			var channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			__this.Subscribe (subscriber!, channelName!);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Subscribe (string subscriber, string channelName)
		{
			if (id_subscribe_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_subscribe_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_subscriber = JNIEnv.NewString (subscriber);
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_subscriber);
			__args [1] = new JValue (native_channelName);
			// CallVoidMethod dispatches virtually on the wrapped object, so the implementing
			// class's subscribe runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_subscribe_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_subscriber);
			JNIEnv.DeleteLocalRef (native_channelName);
		}

		static Delegate? cb_unregisterReceiveDataCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiveDataCallbackHandler ()
		{
			if (cb_unregisterReceiveDataCallback == null)
				cb_unregisterReceiveDataCallback = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_UnregisterReceiveDataCallback));
			return cb_unregisterReceiveDataCallback;
		}

		/// <summary>
		/// Takes no arguments beyond the Java this, so it only resolves the managed object and
		/// forwards the call.
		/// </summary>
		static void n_UnregisterReceiveDataCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterReceiveDataCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterReceiveDataCallback;
		public unsafe void UnregisterReceiveDataCallback ()
		{
			if (id_unregisterReceiveDataCallback == IntPtr.Zero)
				id_unregisterReceiveDataCallback = JNIEnv.GetMethodID (class_ref, "unregisterReceiveDataCallback", "()V");
			// Needs no argument array because the Java method takes no parameters.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterReceiveDataCallback);
		}

		static Delegate? cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Unsubscribe_Ljava_lang_String_Ljava_lang_String_));
			return cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the subscribe entry point: it converts both strings without ownership and calls
		/// the managed Unsubscribe.
		/// </summary>
		static void n_Unsubscribe_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscriber, IntPtr native_channelName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var subscriber = JNIEnv.GetString (native_subscriber, JniHandleOwnership.DoNotTransfer);
			var channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (subscriber!, channelName!);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Unsubscribe (string subscriber, string channelName)
		{
			if (id_unsubscribe_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubscribe_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_subscriber = JNIEnv.NewString (subscriber);
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_subscriber);
			__args [1] = new JValue (native_channelName);
			// The subscriber string goes first and the channel name second, matching the Java
			// signature looked up above. Both local references are deleted after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unsubscribe_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_subscriber);
			JNIEnv.DeleteLocalRef (native_channelName);
		}
	}
}
