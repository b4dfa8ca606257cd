/*
 * Wraps a Java object that implements the game details interface for calls from managed code, and
 * provides static callbacks for Java calls into a managed implementation. It follows the same
 * lifecycle as the Firebase setup invoker. Validate checks the handle against the interface class,
 * and the constructor keeps a global reference to the object's runtime class. Method IDs are
 * looked up lazily against that class and cached per instance, and Dispose releases the class
 * reference. Its members pass back a Kotlin Flow, two booleans and a nullable Game, plus one void
 * call that takes a string.
 */
using System;


using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {




	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameDetailsProvider']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/GameDetailsProvider", DoNotGenerateAcw=true)]
	internal class IGameDetailsProviderInvoker : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/init/GameDetailsProvider", typeof (IGameDetailsProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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
		/// Runtime class of the wrapped object, not the interface class. ThresholdClass and every
		/// GetMethodID call in this class read it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws before the base constructor takes the handle whenever the Java object does not
		/// implement the game details interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.casino.init.GameDetailsProvider"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete means a second Dispose will not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one and freed, so only the global
		/// reference survives the constructor.
		/// </summary>
		public IGameDetailsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getGameInfoModalVisibilityFlow;

		static Delegate GetGetGameInfoModalVisibilityFlowHandler ()
		{
			if (cb_getGameInfoModalVisibilityFlow == null)
				cb_getGameInfoModalVisibilityFlow = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGameInfoModalVisibilityFlow));
			return cb_getGameInfoModalVisibilityFlow;
		}

		/// <summary>
		/// Java calls this for getGameInfoModalVisibilityFlow. Java keeps ownership of the this
		/// reference, and the managed flow goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetGameInfoModalVisibilityFlow (nint jnienv, nint native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GameInfoModalVisibilityFlow);
		}

		IntPtr id_getGameInfoModalVisibilityFlow;
		public global::Xamarin.KotlinX.Coroutines.Flow.IFlow GameInfoModalVisibilityFlow {
			get {
				if (id_getGameInfoModalVisibilityFlow == IntPtr.Zero)
					id_getGameInfoModalVisibilityFlow = JNIEnv.GetMethodID (class_ref, "getGameInfoModalVisibilityFlow", "()Lkotlinx/coroutines/flow/Flow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (JNIEnv.CallObjectMethod (Handle, id_getGameInfoModalVisibilityFlow), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isUserLoggedIn;

		static Delegate GetIsUserLoggedInHandler ()
		{
			if (cb_isUserLoggedIn == null)
				cb_isUserLoggedIn = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsUserLoggedIn));
			return cb_isUserLoggedIn;
		}

		/// <summary>
		/// Boolean callback: the managed property value is returned directly, so there is no
		/// reference to convert or release.
		/// </summary>
		static bool n_IsUserLoggedIn (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsUserLoggedIn;
		}

		IntPtr id_isUserLoggedIn;
		/// <summary>
		/// The descriptor ()Z names a method with no arguments that returns a Java boolean. It is
		/// read with CallBooleanMethod and needs no argument array.
		/// </summary>
		public bool IsUserLoggedIn {
			get {
				if (id_isUserLoggedIn == IntPtr.Zero)
					id_isUserLoggedIn = JNIEnv.GetMethodID (class_ref, "isUserLoggedIn", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isUserLoggedIn);
			}
		}

		static Delegate cb_canUseFreeCredits_Ljava_lang_String_;

		static Delegate GetCanUseFreeCredits_Ljava_lang_String_Handler ()
		{
			if (cb_canUseFreeCredits_Ljava_lang_String_ == null)
				cb_canUseFreeCredits_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CanUseFreeCredits_Ljava_lang_String_));
			return cb_canUseFreeCredits_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the guid Java string into a .NET string and returns the managed answer as the
		/// boolean result.
		/// </summary>
		static bool n_CanUseFreeCredits_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string guid = global::Android.Runtime.JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanUseFreeCredits (guid);
		}

		IntPtr id_canUseFreeCredits_Ljava_lang_String_;
		public unsafe bool CanUseFreeCredits (string guid)
		{
			if (id_canUseFreeCredits_Ljava_lang_String_ == IntPtr.Zero)
				id_canUseFreeCredits_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canUseFreeCredits", "(Ljava/lang/String;)Z");
			IntPtr native_guid = JNIEnv.NewString (guid);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_guid);
			// The result is held in __rm so the guid local reference can be deleted before the
			// method returns.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_canUseFreeCredits_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_guid);
			return __rm;
		}

		static Delegate cb_getGameDetails_Ljava_lang_String_;

		static Delegate GetGetGameDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getGameDetails_Ljava_lang_String_ == null)
				cb_getGameDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetGameDetails_Ljava_lang_String_));
			return cb_getGameDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed Game as a new local reference. A null Game goes back to Java as a
		/// null handle.
		/// </summary>
		static IntPtr n_GetGameDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string guid = global::Android.Runtime.JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetGameDetails (guid));
		}

		IntPtr id_getGameDetails_Ljava_lang_String_;
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? GetGameDetails (string guid)
		{
			if (id_getGameDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_getGameDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGameDetails", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/casino/model/Game;");
			IntPtr native_guid = JNIEnv.NewString (guid);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_guid);
			// TransferLocalRef gives the returned reference to the Game wrapper. The return type
			// is nullable, so a null result from Java comes back here as null.
			global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? __retval = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Game> (JNIEnv.CallObjectMethod (Handle, id_getGameDetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_guid);
			return __retval;
		}

		static Delegate cb_onJackpotTermsTapped_Ljava_lang_String_;

		static Delegate GetOnJackpotTermsTapped_Ljava_lang_String_Handler ()
		{
			if (cb_onJackpotTermsTapped_Ljava_lang_String_ == null)
				cb_onJackpotTermsTapped_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnJackpotTermsTapped_Ljava_lang_String_));
			return cb_onJackpotTermsTapped_Ljava_lang_String_;
		}

		/// <summary>
		/// Void callback: it copies the guid, forwards it to the managed implementation and returns
		/// nothing to Java.
		/// </summary>
		static void n_OnJackpotTermsTapped_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IGameDetailsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string guid = global::Android.Runtime.JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJackpotTermsTapped (guid);
		}

		IntPtr id_onJackpotTermsTapped_Ljava_lang_String_;
		/// <summary>
		/// Sends one String and expects no result. The guid local reference is deleted once the
		/// Java call returns.
		/// </summary>
		public unsafe void OnJackpotTermsTapped (string guid)
		{
			if (id_onJackpotTermsTapped_Ljava_lang_String_ == IntPtr.Zero)
				id_onJackpotTermsTapped_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onJackpotTermsTapped", "(Ljava/lang/String;)V");
			IntPtr native_guid = JNIEnv.NewString (guid);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_guid);
			JNIEnv.CallVoidMethod  (Handle, id_onJackpotTermsTapped_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_guid);
		}

	}
}
