/*
 * Lets managed code call a Java object that implements the Java GameLaunchProvider interface
 * through the managed IGameLaunchProvider interface, and lets Java call back into managed
 * implementations. The constructor checks that the handle is an instance of that interface and
 * keeps a global reference to the object's runtime class, which every later method-ID lookup uses.
 * Each of the five managed methods turns its arguments into JNI references, looks up and caches
 * the Java method ID, makes a void call, then frees the local references it created. In the other
 * direction, each static n_ method converts incoming JNI handles into managed values and
 * dispatches to the managed implementation, through a delegate that its Get...Handler method
 * creates once and caches. class_ref stays valid from construction until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']"
	[Register ("com/mirilor/xit/gaming/casino/init/GameLaunchProvider", DoNotGenerateAcw=true)]
	internal partial class IGameLaunchProviderInvoker : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider {

		/// <summary>
		/// The JNI class for the GameLaunchProvider interface itself, taken from _members. Validate
		/// checks handles against it, unlike class_ref, which holds the concrete class of one
		/// wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared static _members, so member lookups made by the runtime resolve
		/// against the GameLaunchProvider interface type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped instance's own runtime class held in class_ref, not the interface
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, used as the lookup class by every GetMethodID call below, and released and
		/// zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer for the handle, typed as the interface. transfer states whether
		/// ownership of the handle passes to the managed side.
		/// </summary>
		public static new global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class takes the handle. It
		/// throws InvalidCastException, naming the object's actual Java class, when the object is
		/// not a GameLaunchProvider. Otherwise it returns the handle unchanged so it can be chained
		/// straight into base(...).
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to " +
						$"type 'com.mirilor.xit.gaming.casino.init.GameLaunchProvider'.");
			}

			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes it, so a second
		/// Dispose does not delete it again. base.Dispose runs last because the base class owns the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that stays valid only for the current native
		/// frame. It is promoted to a global reference for class_ref, then the local one is freed
		/// so it does not take up a slot in the local reference table.
		/// </summary>
		public IGameLaunchProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lr = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lr);
			JNIEnv.DeleteLocalRef (lr);
		}

		/// <summary>
		/// Cache for the marshalling delegate of launchCashGame. It stays null until the handler
		/// method first runs and is then reused.
		/// </summary>
		static Delegate? cb_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_LaunchCashGame... in a delegate that matches its five pointer-sized arguments
		/// and void return, and creates it only on the first request.
		/// </summary>
		static Delegate GetLaunchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LaunchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. DoNotTransfer leaves the caller's references
		/// untouched, the Map handle is wrapped as a JavaDictionary view, and the call goes to
		/// whatever managed object is registered as the peer of native__this.
		/// </summary>
		static void n_LaunchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_launchContext, IntPtr native_analyticProperties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			var launchContext = JNIEnv.GetString (native_launchContext, JniHandleOwnership.DoNotTransfer)!;
			var analyticProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_analyticProperties, JniHandleOwnership.DoNotTransfer);
			__this.LaunchCashGame (guid, launchContext, analyticProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method ID, zero until the first call and then cached per instance. It is looked
		/// up on this instance's class_ref, so each wrapper resolves it once.
		/// </summary>
		IntPtr id_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Turns guid and launchContext into new Java strings and analyticProperties into a local
		/// Map reference, calls launchCashGame on the wrapped object, then deletes all three local
		/// references.
		/// </summary>
		public unsafe void LaunchCashGame (string guid, string launchContext, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? analyticProperties)
		{
			if (id_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "launchCashGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_launchContext = JNIEnv.NewString (launchContext);
			IntPtr native_analyticProperties = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (analyticProperties);
			// Three stack slots in the same order as the descriptor (String, String, Map).
			// Swapping them would pass launchContext to Java as the guid.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_guid);
			__args [1] = new JValue (native_launchContext);
			__args [2] = new JValue (native_analyticProperties);
			// A void JNI call, so it returns no value. The cast to Java.Lang.Object gives access
			// to the peer's Handle, which the interface type does not expose.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_launchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			// The references are deleted only after the call returns, because the Java side reads
			// them during the call. Without these deletions, each call would leave three
			// references in the local table until the native frame ends.
			JNIEnv.DeleteLocalRef (native_guid);
			JNIEnv.DeleteLocalRef (native_launchContext);
			JNIEnv.DeleteLocalRef (native_analyticProperties);
		}

		/// <summary>
		/// Delegate cache for launchCashGameOptIn, filled the first time its handler is requested.
		/// </summary>
		static Delegate? cb_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLaunchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LaunchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Same conversion as the launchCashGame callback, but it dispatches to LaunchCashGameOptIn
		/// on the managed implementation.
		/// </summary>
		static void n_LaunchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_launchContext, IntPtr native_analyticProperties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			var launchContext = JNIEnv.GetString (native_launchContext, JniHandleOwnership.DoNotTransfer)!;
			var analyticProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_analyticProperties, JniHandleOwnership.DoNotTransfer);
			__this.LaunchCashGameOptIn (guid, launchContext, analyticProperties);
		}
#pragma warning restore 0169

		IntPtr id_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Marshals and cleans up exactly as LaunchCashGame does. Only the Java method name in the
		/// lookup differs, with the same (String, String, Map) descriptor.
		/// </summary>
		public unsafe void LaunchCashGameOptIn (string guid, string launchContext, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? analyticProperties)
		{
			if (id_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "launchCashGameOptIn", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_launchContext = JNIEnv.NewString (launchContext);
			IntPtr native_analyticProperties = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (analyticProperties);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_guid);
			__args [1] = new JValue (native_launchContext);
			__args [2] = new JValue (native_analyticProperties);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_launchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_guid);
			JNIEnv.DeleteLocalRef (native_launchContext);
			JNIEnv.DeleteLocalRef (native_analyticProperties);
		}

		/// <summary>
		/// Delegate cache for the launchCasinoCreditsGame overload whose first parameter is a Game
		/// object.
		/// </summary>
		static Delegate? cb_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLaunchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LaunchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// The first argument is an object reference rather than a string, so it is resolved to its
		/// managed Game peer with GetObject instead of being converted with GetString.
		/// </summary>
		static void n_LaunchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_game, IntPtr native_launchContext, IntPtr native_analyticProperties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var game = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Game> (native_game, JniHandleOwnership.DoNotTransfer)!;
			var launchContext = JNIEnv.GetString (native_launchContext, JniHandleOwnership.DoNotTransfer)!;
			var analyticProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_analyticProperties, JniHandleOwnership.DoNotTransfer);
			__this.LaunchCasinoCreditsGame (game, launchContext, analyticProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Game overload, cached separately from the String overload because the
		/// two descriptors resolve to different Java methods.
		/// </summary>
		IntPtr id_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Passes the Game object's existing handle instead of creating a new reference. For that
		/// reason only the launchContext and Map references are deleted after the call.
		/// </summary>
		public unsafe void LaunchCasinoCreditsGame (global::Com.Mirilor.Xit.Gaming.Casino.Model.Game game, string launchContext, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? analyticProperties)
		{
			if (id_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "launchCasinoCreditsGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_launchContext = JNIEnv.NewString (launchContext);
			IntPtr native_analyticProperties = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (analyticProperties);
			JValue* __args = stackalloc JValue [3];
			// A null game is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((game == null) ? IntPtr.Zero : ((global::Java.Lang.Object) game).Handle);
			__args [1] = new JValue (native_launchContext);
			__args [2] = new JValue (native_analyticProperties);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_launchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_launchContext);
			JNIEnv.DeleteLocalRef (native_analyticProperties);
		}

		/// <summary>
		/// Delegate cache for the launchCasinoCreditsGame overload whose first parameter is a
		/// String.
		/// </summary>
		static Delegate? cb_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLaunchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LaunchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts and dispatches like the other String callbacks. C# overload resolution on the
		/// string guid sends it to the String overload of LaunchCasinoCreditsGame.
		/// </summary>
		static void n_LaunchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_launchContext, IntPtr native_analyticProperties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			var launchContext = JNIEnv.GetString (native_launchContext, JniHandleOwnership.DoNotTransfer)!;
			var analyticProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_analyticProperties, JniHandleOwnership.DoNotTransfer);
			__this.LaunchCasinoCreditsGame (guid, launchContext, analyticProperties);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both Java overloads are named launchCasinoCreditsGame, so the descriptor passed to
		/// GetMethodID is the only thing that selects this (String, String, Map) version.
		/// </summary>
		IntPtr id_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Overload taking a guid string. It creates and frees three local references, unlike the
		/// Game overload, which frees two.
		/// </summary>
		public unsafe void LaunchCasinoCreditsGame (string guid, string launchContext, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? analyticProperties)
		{
			if (id_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "launchCasinoCreditsGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_launchContext = JNIEnv.NewString (launchContext);
			IntPtr native_analyticProperties = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (analyticProperties);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_guid);
			__args [1] = new JValue (native_launchContext);
			__args [2] = new JValue (native_analyticProperties);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_launchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_guid);
			JNIEnv.DeleteLocalRef (native_launchContext);
			JNIEnv.DeleteLocalRef (native_analyticProperties);
		}

		/// <summary>
		/// Delegate cache for launchDemoGame, filled the first time its handler is requested.
		/// </summary>
		static Delegate? cb_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLaunchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LaunchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the two strings and the Map handle as the other String callbacks do, then calls
		/// LaunchDemoGame on the managed implementation.
		/// </summary>
		static void n_LaunchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_launchContext, IntPtr native_analyticProperties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			var launchContext = JNIEnv.GetString (native_launchContext, JniHandleOwnership.DoNotTransfer)!;
			var analyticProperties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_analyticProperties, JniHandleOwnership.DoNotTransfer);
			__this.LaunchDemoGame (guid, launchContext, analyticProperties);
		}
#pragma warning restore 0169

		IntPtr id_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Same steps as LaunchCashGame: create the strings and Map reference, look up and cache
		/// the ID for launchDemoGame, make the void call, then delete the three local references.
		/// </summary>
		public unsafe void LaunchDemoGame (string guid, string launchContext, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? analyticProperties)
		{
			if (id_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "launchDemoGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_launchContext = JNIEnv.NewString (launchContext);
			IntPtr native_analyticProperties = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (analyticProperties);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_guid);
			__args [1] = new JValue (native_launchContext);
			__args [2] = new JValue (native_analyticProperties);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_launchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_guid);
			JNIEnv.DeleteLocalRef (native_launchContext);
			JNIEnv.DeleteLocalRef (native_analyticProperties);
		}

		/// <summary>
		/// Shared member table for the Java GameLaunchProvider type, built when the class is first
		/// initialized. It backs java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/GameLaunchProvider", typeof (IGameLaunchProviderInvoker));
	}
}
