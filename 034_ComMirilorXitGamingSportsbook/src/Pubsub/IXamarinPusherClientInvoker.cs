/*
 * Bridges the Java interface XamarinPusherClient and the managed IXamarinPusherClient in both
 * directions. Outgoing members look up a Java method ID on first use against the wrapped object's
 * concrete class, then call it through JNIEnv with arguments converted to local references. The
 * static n_ methods run in the other direction: when Java calls the interface on a managed
 * implementation, they resolve the managed object from the native this pointer, convert the
 * arguments and forward the call. Their delegates are created once and cached in static cb_
 * fields. The constructor must validate the handle and store a global class reference before any
 * outgoing call, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub {
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient", DoNotGenerateAcw=true)]
	internal class IXamarinPusherClientInvoker : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient {
		/// <summary>
		/// Keyed to the interface's Java name. It supplies JniPeerMembers and ThresholdType. The
		/// outgoing calls resolve methods through class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/pubsub/XamarinPusherClient", typeof (IXamarinPusherClientInvoker));

		/// <summary>
		/// Handle of the interface class itself. Validate uses it to check that a wrapped object
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Method IDs are resolved
		/// against it, so they come from the implementing class. It is set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Converts a raw JNI handle to the managed interface through the runtime's object lookup.
		/// The transfer value decides who owns the handle afterwards.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. If the Java object does not implement the interface,
		/// it throws InvalidCastException naming the object's actual Java class, so no wrapper is
		/// ever built around the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.sportsbook.pubsub.XamarinPusherClient"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing it makes a second Dispose skip
		/// the delete.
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
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the incoming getBetOffersPusherChannelPrefix call. It is created on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getBetOffersPusherChannelPrefix;
#pragma warning disable 0169
		static Delegate GetGetBetOffersPusherChannelPrefixHandler ()
		{
			if (cb_getBetOffersPusherChannelPrefix == null)
				cb_getBetOffersPusherChannelPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBetOffersPusherChannelPrefix);
			return cb_getBetOffersPusherChannelPrefix;
		}

		/// <summary>
		/// Entry point when Java reads the prefix from a managed implementation. DoNotTransfer is
		/// used because native__this is borrowed from the caller. The returned new Java string is
		/// handed back to Java as the result.
		/// </summary>
		static IntPtr n_GetBetOffersPusherChannelPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BetOffersPusherChannelPrefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID. Zero means it has not been looked up yet. It is per instance because
		/// class_ref can differ between wrapped objects.
		/// </summary>
		IntPtr id_getBetOffersPusherChannelPrefix;
		/// <java-name>
		/// getBetOffersPusherChannelPrefix
		/// </java-name>
		public unsafe string BetOffersPusherChannelPrefix {
			get {
				if (id_getBetOffersPusherChannelPrefix == IntPtr.Zero)
					id_getBetOffersPusherChannelPrefix = JNIEnv.GetMethodID (class_ref, "getBetOffersPusherChannelPrefix", "()Ljava/lang/String;");
				// TransferLocalRef frees the returned string reference after conversion. The
				// trailing ! only silences the nullable warning and has no effect at run time.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBetOffersPusherChannelPrefix), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isSubscribed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSubscribed_Ljava_lang_String_Handler ()
		{
			if (cb_isSubscribed_Ljava_lang_String_ == null)
				cb_isSubscribed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSubscribed_Ljava_lang_String_);
			return cb_isSubscribed_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed channel-name reference without taking ownership, then returns the
		/// managed implementation's answer to Java unchanged.
		/// </summary>
		static bool n_IsSubscribed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSubscribed (channelName);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isSubscribed_Ljava_lang_String_;
		/// <java-name>
		/// isSubscribed
		/// </java-name>
		public unsafe bool IsSubscribed (string? channelName)
		{
			// Looks up the method ID, then passes the channel name as a new local string. The
			// string is freed in finally, whether or not the Java call throws.
			if (id_isSubscribed_Ljava_lang_String_ == IntPtr.Zero)
				id_isSubscribed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSubscribed", "(Ljava/lang/String;)Z");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_channelName);
				return JNIEnv.CallBooleanMethod (Handle, id_isSubscribed_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

		static Delegate? cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Wraps the Java Function1 callback as IFunction1 without taking ownership. A null
		/// callback reaches the managed implementation as null.
		/// </summary>
		static void n_RegisterReceiveDataCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPusherMessage)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Jvm.Functions.IFunction1? onPusherMessage = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_onPusherMessage, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceiveDataCallback (onPusherMessage);
		}
#pragma warning restore 0169

		IntPtr id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_;
		/// <java-name>
		/// registerReceiveDataCallback
		/// </java-name>
		public unsafe void RegisterReceiveDataCallback (global::Kotlin.Jvm.Functions.IFunction1? onPusherMessage)
		{
			if (id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerReceiveDataCallback", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the callback's existing handle, or a null reference when none is given. No
			// local reference is created here, so there is nothing to free afterwards.
			__args [0] = new JValue ((onPusherMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onPusherMessage).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerReceiveDataCallback_Lkotlin_jvm_functions_Function1_, __args);
		}

		static Delegate? cb_subscribe_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_subscribe_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Subscribe_Ljava_lang_String_Ljava_lang_String_);
			return cb_subscribe_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Arguments arrive in the order subscriber, then channelName. The ! operators only silence
		/// nullable warnings, so a null from Java still reaches Subscribe as null.
		/// </summary>
		static void n_Subscribe_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscriber, IntPtr native_channelName)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subscriber = JNIEnv.GetString (native_subscriber, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
			__this.Subscribe (subscriber, channelName);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Ljava_lang_String_Ljava_lang_String_;
		/// <java-name>
		/// subscribe
		/// </java-name>
		public unsafe void Subscribe (string? subscriber, string? channelName)
		{
			if (id_subscribe_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_subscribe_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references that the finally block frees even if
			// CallVoidMethod throws. The argument order must match the "(String;String)"
			// signature.
			IntPtr native_subscriber = JNIEnv.NewString (subscriber);
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_subscriber);
				__args [1] = new JValue (native_channelName);
				JNIEnv.CallVoidMethod (Handle, id_subscribe_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriber);
				JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

		static Delegate? cb_unregisterReceiveDataCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiveDataCallbackHandler ()
		{
			if (cb_unregisterReceiveDataCallback == null)
				cb_unregisterReceiveDataCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterReceiveDataCallback);
			return cb_unregisterReceiveDataCallback;
		}

		/// <summary>
		/// Forwards the no-argument unregister call from Java to the managed implementation.
		/// </summary>
		static void n_UnregisterReceiveDataCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterReceiveDataCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterReceiveDataCallback;
		/// <java-name>
		/// unregisterReceiveDataCallback
		/// </java-name>
		public unsafe void UnregisterReceiveDataCallback ()
		{
			if (id_unregisterReceiveDataCallback == IntPtr.Zero)
				id_unregisterReceiveDataCallback = JNIEnv.GetMethodID (class_ref, "unregisterReceiveDataCallback", "()V");
			// Takes no arguments, so nothing needs marshalling or freeing.
			JNIEnv.CallVoidMethod (Handle, id_unregisterReceiveDataCallback);
		}

		static Delegate? cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Unsubscribe_Ljava_lang_String_Ljava_lang_String_);
			return cb_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the subscribe handler: same argument order and the same borrowed-reference
		/// handling.
		/// </summary>
		static void n_Unsubscribe_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscriber, IntPtr native_channelName)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Pubsub.IXamarinPusherClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subscriber = JNIEnv.GetString (native_subscriber, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
			__this.Unsubscribe (subscriber, channelName);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Ljava_lang_String_Ljava_lang_String_;
		/// <java-name>
		/// unsubscribe
		/// </java-name>
		public unsafe void Unsubscribe (string? subscriber, string? channelName)
		{
			if (id_unsubscribe_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubscribe_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Same local-reference lifecycle as Subscribe: create both strings, call, then free
			// both in finally.
			IntPtr native_subscriber = JNIEnv.NewString (subscriber);
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_subscriber);
				__args [1] = new JValue (native_channelName);
				JNIEnv.CallVoidMethod (Handle, id_unsubscribe_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subscriber);
				JNIEnv.DeleteLocalRef (native_channelName);
			}
		}

	}
}
