/*
 * Wraps a Java object that implements the Firebase setup interface so managed code can call it. It
 * also supplies static callbacks that let Java call a managed implementation of the same
 * interface. Outgoing calls use JNI method IDs that are looked up lazily and cached per instance,
 * resolved against the object's runtime class. That class is held as a global reference, created
 * in the constructor and released in Dispose. Each outgoing method turns .NET strings into Java
 * local references, packs them into a stack array of JValue, calls the Java method, then deletes
 * those references. Each incoming callback finds the managed object behind the Java this
 * reference, copies the Java strings into .NET strings and forwards them to the interface member.
 */
using System;


using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {




	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='FirebaseSetupProvider']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/FirebaseSetupProvider", DoNotGenerateAcw=true)]
	internal class IFirebaseSetupProviderInvoker : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider {

		/// <summary>
		/// Static member table for the interface type itself. java_class_ref reads from it and
		/// Validate checks handles against it, while calls on an instance use the per-object
		/// class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/init/FirebaseSetupProvider", typeof (IFirebaseSetupProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the instance's runtime class rather than the interface class, so lookups made
		/// through the base class target the concrete Java type. It is zero once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor.
		/// Every GetMethodID call below resolves against it, so the calls depend on it staying set.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or creates one, typed as the interface.
		/// The transfer argument decides who owns the handle afterwards.
		/// </summary>
		public static new global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose Java object is not an
		/// instance of the interface therefore throws InvalidCastException before the base class
		/// takes the handle, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.casino.init.FirebaseSetupProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a repeated Dispose skips the
		/// delete. Only then does the base class run its own disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only within the current native
		/// frame. It is promoted to a global reference and the local one is freed immediately, so
		/// only the global reference outlives the constructor.
		/// </summary>
		public IFirebaseSetupProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Its getter builds this once on first request and then returns the same delegate.
		/// JNINativeWrapper.CreateDelegate wraps the static callback below so Java can call it as a
		/// native method.
		/// </summary>
		static Delegate cb_getFirebaseInitializationFlow;

		static Delegate GetGetFirebaseInitializationFlowHandler ()
		{
			if (cb_getFirebaseInitializationFlow == null)
				cb_getFirebaseInitializationFlow = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFirebaseInitializationFlow));
			return cb_getFirebaseInitializationFlow;
		}

		/// <summary>
		/// Entry point when Java calls getFirebaseInitializationFlow on a managed implementation.
		/// DoNotTransfer leaves the this reference owned by Java, and the flow is returned as a new
		/// local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetFirebaseInitializationFlow (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirebaseInitializationFlow);
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet. The first access to the property
		/// fills it in and later accesses reuse it.
		/// </summary>
		IntPtr id_getFirebaseInitializationFlow;
		public global::Xamarin.KotlinX.Coroutines.Flow.IFlow FirebaseInitializationFlow {
			get {
				if (id_getFirebaseInitializationFlow == IntPtr.Zero)
					id_getFirebaseInitializationFlow = JNIEnv.GetMethodID (class_ref, "getFirebaseInitializationFlow", "()Lkotlinx/coroutines/flow/Flow;");
				// The Java call hands back a local reference. TransferLocalRef gives it to the
				// returned wrapper, which then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (JNIEnv.CallObjectMethod (Handle, id_getFirebaseInitializationFlow), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetInitializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_InitializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_));
			return cb_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for initializeFirebaseJackpots. Both strings are copied into .NET
		/// strings without taking ownership of the Java references, then the managed implementation
		/// runs with them in the same order.
		/// </summary>
		static void n_InitializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fbJwt, IntPtr native_lobbyMatchedGamesFbPath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string fbJwt = global::Android.Runtime.JNIEnv.GetString (native_fbJwt, JniHandleOwnership.DoNotTransfer)!;
			string lobbyMatchedGamesFbPath = global::Android.Runtime.JNIEnv.GetString (native_lobbyMatchedGamesFbPath, JniHandleOwnership.DoNotTransfer)!;
			__this.InitializeFirebaseJackpots (fbJwt, lobbyMatchedGamesFbPath);
		}

		IntPtr id_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The descriptor (two String parameters, void result) must match the Java method exactly,
		/// or GetMethodID finds no method. Arguments go in the order fbJwt, then
		/// lobbyMatchedGamesFbPath.
		/// </summary>
		public unsafe void InitializeFirebaseJackpots (string fbJwt, string lobbyMatchedGamesFbPath)
		{
			if (id_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initializeFirebaseJackpots", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_fbJwt = JNIEnv.NewString (fbJwt);
			IntPtr native_lobbyMatchedGamesFbPath = JNIEnv.NewString (lobbyMatchedGamesFbPath);
			// The JValue array lives on the stack for this call only. Its slot order must match
			// the parameter order in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_fbJwt);
			__args [1] = new JValue (native_lobbyMatchedGamesFbPath);
			JNIEnv.CallVoidMethod  (Handle, id_initializeFirebaseJackpots_Ljava_lang_String_Ljava_lang_String_, __args);
			// The local references made by NewString are deleted after the call, so repeated calls
			// do not pile up references in the current frame.
			JNIEnv.DeleteLocalRef (native_fbJwt);
			JNIEnv.DeleteLocalRef (native_lobbyMatchedGamesFbPath);
		}

		static Delegate cb_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetListenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ListenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_));
			return cb_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming callback with the same shape as the jackpot initialization one: the status path
		/// arrives first and the jackpot id second, and both are forwarded in that order.
		/// </summary>
		static void n_ListenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jackpotFbStatusPath, IntPtr native_jackpotId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string jackpotFbStatusPath = global::Android.Runtime.JNIEnv.GetString (native_jackpotFbStatusPath, JniHandleOwnership.DoNotTransfer)!;
			string jackpotId = global::Android.Runtime.JNIEnv.GetString (native_jackpotId, JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForJackpotStatusChangedEvent (jackpotFbStatusPath, jackpotId);
		}

		IntPtr id_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same outgoing pattern as InitializeFirebaseJackpots: a lazy method ID, two new strings,
		/// two JValue slots, one void call, then two deletions.
		/// </summary>
		public unsafe void ListenForJackpotStatusChangedEvent (string jackpotFbStatusPath, string jackpotId)
		{
			if (id_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listenForJackpotStatusChangedEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_jackpotFbStatusPath = JNIEnv.NewString (jackpotFbStatusPath);
			IntPtr native_jackpotId = JNIEnv.NewString (jackpotId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_jackpotFbStatusPath);
			__args [1] = new JValue (native_jackpotId);
			JNIEnv.CallVoidMethod  (Handle, id_listenForJackpotStatusChangedEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_jackpotFbStatusPath);
			JNIEnv.DeleteLocalRef (native_jackpotId);
		}

		static Delegate cb_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetListenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ListenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_));
			return cb_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming callback for listenForJackpotWonEvent: the won path comes before the jackpot
		/// id, and that order is kept when calling the managed implementation.
		/// </summary>
		static void n_ListenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jackpotFbWonPath, IntPtr native_jackpotId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string jackpotFbWonPath = global::Android.Runtime.JNIEnv.GetString (native_jackpotFbWonPath, JniHandleOwnership.DoNotTransfer)!;
			string jackpotId = global::Android.Runtime.JNIEnv.GetString (native_jackpotId, JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForJackpotWonEvent (jackpotFbWonPath, jackpotId);
		}

		IntPtr id_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Mirrors ListenForJackpotStatusChangedEvent, differing only in the Java method name and
		/// the meaning of the first path argument.
		/// </summary>
		public unsafe void ListenForJackpotWonEvent (string jackpotFbWonPath, string jackpotId)
		{
			if (id_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listenForJackpotWonEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_jackpotFbWonPath = JNIEnv.NewString (jackpotFbWonPath);
			IntPtr native_jackpotId = JNIEnv.NewString (jackpotId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_jackpotFbWonPath);
			__args [1] = new JValue (native_jackpotId);
			JNIEnv.CallVoidMethod  (Handle, id_listenForJackpotWonEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_jackpotFbWonPath);
			JNIEnv.DeleteLocalRef (native_jackpotId);
		}

		static Delegate cb_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetListenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_ListenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three-string callback: the amount path, jackpot id and pot id arrive in that order and
		/// are forwarded in that same order.
		/// </summary>
		static void n_ListenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jackpotFbAmountChangedPath, IntPtr native_jackpotId, IntPtr native_potId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IFirebaseSetupProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string jackpotFbAmountChangedPath = global::Android.Runtime.JNIEnv.GetString (native_jackpotFbAmountChangedPath, JniHandleOwnership.DoNotTransfer)!;
			string jackpotId = global::Android.Runtime.JNIEnv.GetString (native_jackpotId, JniHandleOwnership.DoNotTransfer)!;
			string potId = global::Android.Runtime.JNIEnv.GetString (native_potId, JniHandleOwnership.DoNotTransfer)!;
			__this.ListenForPotAmountChangedEvent (jackpotFbAmountChangedPath, jackpotId, potId);
		}

		IntPtr id_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The descriptor lists three String parameters, so the stack array holds three JValue
		/// slots in matching order, and all three local references are deleted after the call.
		/// </summary>
		public unsafe void ListenForPotAmountChangedEvent (string jackpotFbAmountChangedPath, string jackpotId, string potId)
		{
			if (id_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listenForPotAmountChangedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_jackpotFbAmountChangedPath = JNIEnv.NewString (jackpotFbAmountChangedPath);
			IntPtr native_jackpotId = JNIEnv.NewString (jackpotId);
			IntPtr native_potId = JNIEnv.NewString (potId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_jackpotFbAmountChangedPath);
			__args [1] = new JValue (native_jackpotId);
			__args [2] = new JValue (native_potId);
			JNIEnv.CallVoidMethod  (Handle, id_listenForPotAmountChangedEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_jackpotFbAmountChangedPath);
			JNIEnv.DeleteLocalRef (native_jackpotId);
			JNIEnv.DeleteLocalRef (native_potId);
		}

	}
}
