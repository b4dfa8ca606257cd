/*
 * Wraps a Java object that implements the AppStorageProvider interface so managed code can call it
 * through JNI, and lets Java call back into managed implementations of the same interface. Each
 * interface method comes in three parts: a static getter that creates and caches a native-callable
 * delegate, a static n_ marshaller that turns raw JNI handles into managed peers before calling
 * the interface, and an instance method that resolves the Java method ID once and invokes it. The
 * constructor checks the handle and pins the object's runtime class as a global reference. Every
 * method-ID lookup relies on that reference, and Dispose releases it.
 */
using Android.Runtime;
using System;

using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init {

	/// <summary>
	/// Binds this class to the Java interface name. DoNotGenerateAcw tells the build not to emit a
	/// Java callable wrapper class for it, since the Java type it stands for already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/init/AppStorageProvider", DoNotGenerateAcw=true)]
	internal class IAppStorageProviderInvoker : global::Java.Lang.Object, global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider {


		/// <summary>
		/// The interface's own class handle, taken from the shared _members. Validate uses it for
		/// its instance-of test, while method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped Java object, not the
		/// interface. All method IDs below are resolved against it. It is IntPtr.Zero only after
		/// Dispose, so calling a wrapper method after disposal passes a zero class to GetMethodID.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Every instance shares the single static _members table, which ties this wrapper to the
		/// Java interface name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the concrete class reference to the base Java.Lang.Object machinery, in place of
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle. The transfer value decides whether the caller's
		/// local reference is consumed or left for the caller to free.
		/// </summary>
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated inside the base(...) call, so
		/// a wrong handle is rejected before any peer is registered. The exception names the
		/// object's actual Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.sportsbook.init.AppStorageProvider"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle. Zeroing the
		/// field makes a second Dispose call skip the delete instead of freeing the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor here, so GetObjectClass can query the
		/// wrapped object.
		/// </summary>
		public IAppStorageProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that stops being valid when the current JNI
			// frame ends. It is therefore promoted to a global reference, and the local one is
			// deleted at once so it does not fill the local reference table.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances, created on first request so the marshaller is wrapped
		/// only once.
		/// </summary>
		static Delegate cb_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetProgressiveParlayPayTable with the PPL_L shape: JNI env, this, one object
		/// argument, returning an object handle. JNINativeWrapper adds the exception handling
		/// needed before control crosses back into Java.
		/// </summary>
		static Delegate GetGetProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_ == null)
				cb_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_);
			return cb_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls into a managed implementation. Both incoming handles belong
		/// to the Java caller, so DoNotTransfer leaves them alone. ToLocalJniHandle hands back a
		/// fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetProgressiveParlayPayTable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means not yet looked up, and the first call fills it.
		/// </summary>
		IntPtr id_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Calls the Kotlin suspend function getProgressiveParlayPayTable, which takes the
		/// continuation as its only argument and returns java.lang.Object. Under Kotlin's coroutine
		/// convention, that object is either the result or the suspension marker, and a suspended
		/// call later resumes through p0. A null continuation is sent as a zero handle.
		/// </summary>
		public unsafe global::Java.Lang.Object GetProgressiveParlayPayTable (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getProgressiveParlayPayTable", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Argument buffer on the stack, valid only for the CallObjectMethod call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef gives the returned local reference to the managed wrapper, which
			// then becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getRecentSearches_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as above, with a Kotlin Function1 callback as the single argument.
		/// </summary>
		static Delegate GetGetRecentSearches_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_getRecentSearches_Lkotlin_jvm_functions_Function1_ == null)
				cb_getRecentSearches_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRecentSearches_Lkotlin_jvm_functions_Function1_);
			return cb_getRecentSearches_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// The List returned by the managed implementation is converted into a Java list handle
		/// that the Java caller receives as a new local reference.
		/// </summary>
		static IntPtr n_GetRecentSearches_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onRecentSearchesUpdated)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1 onRecentSearchesUpdated = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_onRecentSearchesUpdated, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.GetRecentSearches (onRecentSearchesUpdated));
		}
#pragma warning restore 0169

		IntPtr id_getRecentSearches_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Unlike the other members, this is a plain blocking call with no continuation. It returns
		/// the current java.util.List as IList&lt;string?&gt; and passes onRecentSearchesUpdated
		/// through as a Java Function1 object.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string?> GetRecentSearches (global::Kotlin.Jvm.Functions.IFunction1 onRecentSearchesUpdated)
		{
			if (id_getRecentSearches_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_getRecentSearches_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "getRecentSearches", "(Lkotlin/jvm/functions/Function1;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onRecentSearchesUpdated == null ? IntPtr.Zero : ((global::Java.Lang.Object) onRecentSearchesUpdated).Handle);
			// FromJniHandle takes ownership of the returned local reference and presents the Java
			// list through the managed IList interface.
			return global::Android.Runtime.JavaList<string?>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRecentSearches_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetHideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ == null)
				cb_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_HideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_);
			return cb_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed path for hideProgressiveParlayNewBadge, marshalled the same way as the
		/// other single-continuation methods.
		/// </summary>
		static IntPtr n_HideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.HideProgressiveParlayNewBadge (p0));
		}
#pragma warning restore 0169

		IntPtr id_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Suspend call with the continuation as its only argument. The Object result follows the
		/// same result-or-suspension convention as GetProgressiveParlayPayTable.
		/// </summary>
		public unsafe global::Java.Lang.Object HideProgressiveParlayNewBadge (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "hideProgressiveParlayNewBadge", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_hideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetProgressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_ == null)
				cb_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProgressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_);
			return cb_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed path for progressiveParlayTutorialWasDisplayed, with the continuation as
		/// its only argument.
		/// </summary>
		static IntPtr n_ProgressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.ProgressiveParlayTutorialWasDisplayed (p0));
		}
#pragma warning restore 0169

		IntPtr id_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Suspend call taking only a continuation, marshalled like HideProgressiveParlayNewBadge.
		/// </summary>
		public unsafe global::Java.Lang.Object ProgressiveParlayTutorialWasDisplayed (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "progressiveParlayTutorialWasDisplayed", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_progressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the PPLL_L shape because this method takes two object arguments: the string and the
		/// continuation.
		/// </summary>
		static Delegate GetSaveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SaveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// The incoming jstring is copied into a managed string. DoNotTransfer leaves the Java
		/// caller's reference untouched.
		/// </summary>
		static IntPtr n_SaveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payTable, IntPtr native_p1)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? payTable = JNIEnv.GetString (native_payTable, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SaveProgressiveParlayPayTable (payTable, p1));
		}
#pragma warning restore 0169

		IntPtr id_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Two-argument suspend call: the string comes first, the continuation second, matching the
		/// JNI signature.
		/// </summary>
		public unsafe global::Java.Lang.Object SaveProgressiveParlayPayTable (string? payTable, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "saveProgressiveParlayPayTable", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// NewString creates a local reference owned by this method. It must stay alive until
			// CallObjectMethod returns, which is why it is deleted only after the result is
			// wrapped.
			IntPtr native_payTable = JNIEnv.NewString (payTable);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_payTable);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_saveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string's local reference, so repeated calls do not pile up
			// references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_payTable);
			return __ret;
		}

		static Delegate cb_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetSaveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_ == null)
				cb_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SaveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_);
			return cb_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// The incoming java.util.Set is exposed as an ICollection without taking ownership. The
		/// null-forgiving operator only silences the nullability warning and does not check for a
		/// null set.
		/// </summary>
		static IntPtr n_SaveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recentSearches, IntPtr native_p1)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string?> recentSearches = global::Android.Runtime.JavaSet<string?>.FromJniHandle (native_recentSearches, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SaveRecentSearches (recentSearches, p1));
		}
#pragma warning restore 0169

		IntPtr id_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Converts the managed collection into a Java Set handle to match the java.util.Set
		/// parameter, then calls the suspend method with the continuation second.
		/// </summary>
		public unsafe global::Java.Lang.Object SaveRecentSearches (global::System.Collections.Generic.ICollection<string?>? recentSearches, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "saveRecentSearches", "(Ljava/util/Set;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// ToLocalJniHandle yields a local reference that this method owns and must delete once
			// the call returns.
			IntPtr native_recentSearches = global::Android.Runtime.JavaSet<string?>.ToLocalJniHandle (recentSearches);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_recentSearches);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_saveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted after the Java call and after the result has been wrapped, because Java
			// reads the set during the call.
			JNIEnv.DeleteLocalRef (native_recentSearches);
			return __ret;
		}

		static Delegate cb_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetShouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ == null)
				cb_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ShouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_);
			return cb_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed path for shouldShowProgressiveParlayNewBadge. The managed result is
		/// returned as a new local reference.
		/// </summary>
		static IntPtr n_ShouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.ShouldShowProgressiveParlayNewBadge (p0));
		}
#pragma warning restore 0169

		IntPtr id_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Suspend query taking only a continuation. Its answer arrives as the Object result or
		/// later through p0.
		/// </summary>
		public unsafe global::Java.Lang.Object ShouldShowProgressiveParlayNewBadge (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "shouldShowProgressiveParlayNewBadge", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_shouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetWasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_ == null)
				cb_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_);
			return cb_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed path for wasProgressiveParlayTutorialDisplayed, using the same
		/// single-continuation marshalling.
		/// </summary>
		static IntPtr n_WasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.WasProgressiveParlayTutorialDisplayed (p0));
		}
#pragma warning restore 0169

		IntPtr id_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Suspend query with the same shape as ShouldShowProgressiveParlayNewBadge. The method ID
		/// is cached in its own per-instance field.
		/// </summary>
		public unsafe global::Java.Lang.Object WasProgressiveParlayTutorialDisplayed (global::Kotlin.Coroutines.IContinuation p0)
		{
			if (id_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "wasProgressiveParlayTutorialDisplayed", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_wasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared member table tying the Java interface name to this managed type. It supplies
		/// JniPeerType for java_class_ref and ManagedPeerType for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/AppStorageProvider", typeof (IAppStorageProviderInvoker));
	}
}
