/*
 * Wraps a Java object that implements the bet-slip provider interface so .NET code can call it
 * through JNI, and provides static entry points that carry calls in the opposite direction, from
 * Java into a .NET implementation of the same interface. Each public method lazily looks up and
 * caches a JNI method ID against the wrapped object's class, packs its arguments into JValue
 * slots, invokes the Java method and converts any result back. Each static n_ method finds the
 * managed object behind a Java "this", converts the raw arguments and calls the matching interface
 * method; its delegate is built once by the paired Get...Handler method. The constructor validates
 * the handle and stores the class reference that every method-ID lookup depends on, so it must
 * complete before any call; Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init {
	/// <summary>
	/// Binds this class to the Java interface name shown; DoNotGenerateAcw=true means no Java-side
	/// wrapper class is produced for it, so instances only ever wrap Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/init/BetSlipProvider", DoNotGenerateAcw=true)]
	internal class IBetSlipProviderInvoker : global::Java.Lang.Object, IBetSlipProvider {
		/// <summary>
		/// Peer-member table for the Java interface, built once and shared by all instances;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, and the typeof
		/// argument is what ThresholdType later reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/init/BetSlipProvider", typeof (IBetSlipProviderInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface
		/// class; every GetMethodID call below resolves against it. It is set in the constructor
		/// and reset to IntPtr.Zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer tells the runtime whether it
		/// takes over the caller's reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		public static IBetSlipProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBetSlipProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so the check happens before the base class adopts
		/// the handle; a handle whose object does not implement the interface, such as a plain
		/// java.lang.String, makes construction throw InvalidCastException naming the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.sportsbook.init.BetSlipProvider"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, makes a second Dispose skip
			// the delete instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs on the handle before base(...) receives it, so an invalid handle never
		/// becomes this object's Handle.
		/// </summary>
		public IBetSlipProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame;
			// promoting it to a global lets class_ref outlive the constructor, and the local copy
			// is then deleted because the global now keeps the class alive.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET path of handleAddOutcome; static, so one delegate
		/// serves every instance.
		/// </summary>
		static Delegate cb_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards; no lock is
		/// taken. The _JniMarshal_PPL_V shape matches n_HandleAddOutcome: two pointers (JNI
		/// environment and Java this), one object reference, no return value.
		/// </summary>
		static Delegate GetHandleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_Handler ()
		{
			if (cb_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ == null)
				cb_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_);
			return cb_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the managed object behind the Java this and the managed
		/// SelectedOutcome for the argument, then calls HandleAddOutcome on that object.
		/// DoNotTransfer leaves both references owned by the Java caller, so nothing is deleted
		/// here.
		/// </summary>
		static void n_HandleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedOutcome)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! operator only silences nullable warnings; it performs no runtime check, so
			// whatever the lookup yields is passed straight on.
			var selectedOutcome = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome> (native_selectedOutcome, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleAddOutcome (selectedOutcome);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means not yet looked up. It is
		/// fetched against class_ref on the first call and reused on every later one.
		/// </summary>
		IntPtr id_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
		/// <summary>
		/// .NET-to-Java path: hands the outcome to the wrapped Java object's handleAddOutcome.
		/// </summary>
		public unsafe void HandleAddOutcome (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome selectedOutcome)
		{
			// The descriptor string must match the Java method's parameter and return types
			// exactly, otherwise the lookup fails; here one SelectedOutcome parameter and a void
			// result.
			if (id_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ == IntPtr.Zero)
				id_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ = JNIEnv.GetMethodID (class_ref, "handleAddOutcome", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;)V");
			// stackalloc places the one-slot argument array on the stack, so nothing is allocated
			// on the heap; it stays valid until this method returns, which covers the Java call.
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// existing peer's handle is sent. That handle belongs to the peer, so, unlike the
			// string and list methods below, nothing is deleted after the call.
			__args [0] = new JValue (selectedOutcome == null ? IntPtr.Zero : ((Java.Lang.Object) selectedOutcome).Handle);
			// CallVoidMethod dispatches on the object's runtime class, so the Java
			// implementation's own method body runs.
			JNIEnv.CallVoidMethod (Handle, id_handleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET path of handleAddSGP, built once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_;
#pragma warning disable 0169
		static Delegate GetHandleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_Handler ()
		{
			if (cb_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_ == null)
				cb_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_);
			return cb_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_;
		}

		/// <summary>
		/// Java-to-.NET path for handleAddSGP: the single reference argument becomes a managed
		/// SelectedSGP before HandleAddSGP is called on the resolved managed object.
		/// </summary>
		static void n_HandleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedSGP)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectedSGP = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedSGP> (native_selectedSGP, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleAddSGP (selectedSGP);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleAddSGP, looked up lazily against class_ref and cached per instance.
		/// </summary>
		IntPtr id_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_;
		public unsafe void HandleAddSGP (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedSGP selectedSGP)
		{
			if (id_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_ == IntPtr.Zero)
				id_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_ = JNIEnv.GetMethodID (class_ref, "handleAddSGP", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGP;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a Java null; a non-null SelectedSGP is passed by its existing handle,
			// which this method does not own and therefore does not delete.
			__args [0] = new JValue (selectedSGP == null ? IntPtr.Zero : ((Java.Lang.Object) selectedSGP).Handle);
			JNIEnv.CallVoidMethod (Handle, id_handleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_, __args);
		}

		/// <summary>
		/// Cached delegate for handleAddSelections, the only method here taking two reference
		/// arguments.
		/// </summary>
		static Delegate cb_handleAddSelections_Ljava_util_List_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The two reference parameters give this delegate the _JniMarshal_PPLL_V shape, one L per
		/// argument after the environment and this pointers.
		/// </summary>
		static Delegate GetHandleAddSelections_Ljava_util_List_Ljava_util_Map_Handler ()
		{
			if (cb_handleAddSelections_Ljava_util_List_Ljava_util_Map_ == null)
				cb_handleAddSelections_Ljava_util_List_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_HandleAddSelections_Ljava_util_List_Ljava_util_Map_);
			return cb_handleAddSelections_Ljava_util_List_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-.NET path: the Java List and Map are wrapped as JavaList and JavaDictionary
		/// objects without taking ownership of either reference, then both are passed to
		/// HandleAddSelections.
		/// </summary>
		static void n_HandleAddSelections_Ljava_util_List_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selections, IntPtr native_trackingParams)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selections = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel>.FromJniHandle (native_selections, JniHandleOwnership.DoNotTransfer)!;
			var trackingParams = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_trackingParams, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleAddSelections (selections, trackingParams);
		}
#pragma warning restore 0169

		IntPtr id_handleAddSelections_Ljava_util_List_Ljava_util_Map_;
		/// <summary>
		/// .NET-to-Java path: both managed collections are converted into Java references, passed
		/// in order, and released once the call returns.
		/// </summary>
		public unsafe void HandleAddSelections (System.Collections.Generic.IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel> selections, System.Collections.Generic.IDictionary<string, string> trackingParams)
		{
			if (id_handleAddSelections_Ljava_util_List_Ljava_util_Map_ == IntPtr.Zero)
				id_handleAddSelections_Ljava_util_List_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "handleAddSelections", "(Ljava/util/List;Ljava/util/Map;)V");
			// ToLocalJniHandle produces a local reference to a Java list holding the selections;
			// this method owns it and deletes it after the call.
			IntPtr native_selections = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel>.ToLocalJniHandle (selections);
			// Same for the tracking parameters, converted into a Java map local reference with
			// string keys and values.
			IntPtr native_trackingParams = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (trackingParams);
			// Slot order must follow the descriptor "(Ljava/util/List;Ljava/util/Map;)V": the list
			// goes in slot 0 and the map in slot 1; swapping them would hand Java a map where it
			// expects a list.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_selections);
			__args [1] = new JValue (native_trackingParams);
			JNIEnv.CallVoidMethod (Handle, id_handleAddSelections_Ljava_util_List_Ljava_util_Map_, __args);
			// Both local references are deleted once Java returns; without this they would stay in
			// the JNI local reference table until the enclosing native frame ends, and repeated
			// calls from one long frame would keep adding entries.
			JNIEnv.DeleteLocalRef (native_selections);
			JNIEnv.DeleteLocalRef (native_trackingParams);
		}

		/// <summary>
		/// Cached delegate for handleProgressiveParlayAddOutcome, which takes the same
		/// SelectedOutcome argument as handleAddOutcome but targets a separate Java method.
		/// </summary>
		static Delegate cb_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
#pragma warning disable 0169
		static Delegate GetHandleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_Handler ()
		{
			if (cb_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ == null)
				cb_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_);
			return cb_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
		}

		/// <summary>
		/// Java-to-.NET path: converts the SelectedOutcome reference and calls
		/// HandleProgressiveParlayAddOutcome on the resolved managed object, without taking
		/// ownership of either reference.
		/// </summary>
		static void n_HandleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedOutcome)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectedOutcome = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome> (native_selectedOutcome, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleProgressiveParlayAddOutcome (selectedOutcome);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for handleProgressiveParlayAddOutcome, separate from the
		/// handleAddOutcome ID even though the descriptors match.
		/// </summary>
		IntPtr id_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_;
		public unsafe void HandleProgressiveParlayAddOutcome (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome selectedOutcome)
		{
			if (id_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ == IntPtr.Zero)
				id_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_ = JNIEnv.GetMethodID (class_ref, "handleProgressiveParlayAddOutcome", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (selectedOutcome == null ? IntPtr.Zero : ((Java.Lang.Object) selectedOutcome).Handle);
			JNIEnv.CallVoidMethod (Handle, id_handleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_, __args);
		}

		/// <summary>
		/// Cached delegate for handleProgressiveParlayRemoveOutcome, whose one argument is a Java
		/// string.
		/// </summary>
		static Delegate cb_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleProgressiveParlayRemoveOutcome_Ljava_lang_String_Handler ()
		{
			if (cb_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_ == null)
				cb_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleProgressiveParlayRemoveOutcome_Ljava_lang_String_);
			return cb_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path: the Java string is copied into a .NET string before
		/// HandleProgressiveParlayRemoveOutcome is called.
		/// </summary>
		static void n_HandleProgressiveParlayRemoveOutcome_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outcomeId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString is declared to return string?, and the ! on the next line passes the value
			// on without checking it.
			string? outcomeId = JNIEnv.GetString (native_outcomeId, JniHandleOwnership.DoNotTransfer);
			__this.HandleProgressiveParlayRemoveOutcome (outcomeId!);
		}
#pragma warning restore 0169

		IntPtr id_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_;
		/// <summary>
		/// .NET-to-Java path: the outcome ID is sent as a freshly created Java string.
		/// </summary>
		public unsafe void HandleProgressiveParlayRemoveOutcome (string outcomeId)
		{
			if (id_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_ == IntPtr.Zero)
				id_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleProgressiveParlayRemoveOutcome", "(Ljava/lang/String;)V");
			// NewString copies the .NET string into a new Java string and returns a local
			// reference that this method owns.
			IntPtr native_outcomeId = JNIEnv.NewString (outcomeId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_outcomeId);
			JNIEnv.CallVoidMethod (Handle, id_handleProgressiveParlayRemoveOutcome_Ljava_lang_String_, __args);
			// The temporary Java string is released once the call has returned, so each call
			// leaves no local reference behind.
			JNIEnv.DeleteLocalRef (native_outcomeId);
		}

		/// <summary>
		/// Cached delegate for handleRemoveOutcome, which takes a single Java string.
		/// </summary>
		static Delegate cb_handleRemoveOutcome_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleRemoveOutcome_Ljava_lang_String_Handler ()
		{
			if (cb_handleRemoveOutcome_Ljava_lang_String_ == null)
				cb_handleRemoveOutcome_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleRemoveOutcome_Ljava_lang_String_);
			return cb_handleRemoveOutcome_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path: copies the Java string and calls HandleRemoveOutcome with it on the
		/// resolved managed object.
		/// </summary>
		static void n_HandleRemoveOutcome_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outcomeId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? outcomeId = JNIEnv.GetString (native_outcomeId, JniHandleOwnership.DoNotTransfer);
			__this.HandleRemoveOutcome (outcomeId!);
		}
#pragma warning restore 0169

		IntPtr id_handleRemoveOutcome_Ljava_lang_String_;
		/// <summary>
		/// .NET-to-Java path: creates a Java string for the ID, calls handleRemoveOutcome, then
		/// deletes that string's local reference.
		/// </summary>
		public unsafe void HandleRemoveOutcome (string outcomeId)
		{
			if (id_handleRemoveOutcome_Ljava_lang_String_ == IntPtr.Zero)
				id_handleRemoveOutcome_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleRemoveOutcome", "(Ljava/lang/String;)V");
			IntPtr native_outcomeId = JNIEnv.NewString (outcomeId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_outcomeId);
			JNIEnv.CallVoidMethod (Handle, id_handleRemoveOutcome_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_outcomeId);
		}

		/// <summary>
		/// Cached delegate for handleRemoveSGP; its string argument is named eventId rather than an
		/// outcome ID.
		/// </summary>
		static Delegate cb_handleRemoveSGP_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandleRemoveSGP_Ljava_lang_String_Handler ()
		{
			if (cb_handleRemoveSGP_Ljava_lang_String_ == null)
				cb_handleRemoveSGP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleRemoveSGP_Ljava_lang_String_);
			return cb_handleRemoveSGP_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path: copies the eventId string and calls HandleRemoveSGP on the resolved
		/// managed object.
		/// </summary>
		static void n_HandleRemoveSGP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? eventId = JNIEnv.GetString (native_eventId, JniHandleOwnership.DoNotTransfer);
			__this.HandleRemoveSGP (eventId!);
		}
#pragma warning restore 0169

		IntPtr id_handleRemoveSGP_Ljava_lang_String_;
		/// <summary>
		/// .NET-to-Java path: same string handling as the other remove methods, with the Java
		/// string released after the call.
		/// </summary>
		public unsafe void HandleRemoveSGP (string eventId)
		{
			if (id_handleRemoveSGP_Ljava_lang_String_ == IntPtr.Zero)
				id_handleRemoveSGP_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleRemoveSGP", "(Ljava/lang/String;)V");
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_eventId);
			JNIEnv.CallVoidMethod (Handle, id_handleRemoveSGP_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_eventId);
		}

		/// <summary>
		/// Cached delegate for handleRemoveSelections, which takes one Java List.
		/// </summary>
		static Delegate cb_handleRemoveSelections_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetHandleRemoveSelections_Ljava_util_List_Handler ()
		{
			if (cb_handleRemoveSelections_Ljava_util_List_ == null)
				cb_handleRemoveSelections_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleRemoveSelections_Ljava_util_List_);
			return cb_handleRemoveSelections_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-.NET path: wraps the Java List as a JavaList of SelectionModel without taking
		/// ownership and calls HandleRemoveSelections.
		/// </summary>
		static void n_HandleRemoveSelections_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selections)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selections = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel>.FromJniHandle (native_selections, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleRemoveSelections (selections);
		}
#pragma warning restore 0169

		IntPtr id_handleRemoveSelections_Ljava_util_List_;
		/// <summary>
		/// .NET-to-Java path: converts the selections to a Java list local reference, passes it,
		/// and deletes it afterwards.
		/// </summary>
		public unsafe void HandleRemoveSelections (System.Collections.Generic.IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel> selections)
		{
			if (id_handleRemoveSelections_Ljava_util_List_ == IntPtr.Zero)
				id_handleRemoveSelections_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "handleRemoveSelections", "(Ljava/util/List;)V");
			IntPtr native_selections = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel>.ToLocalJniHandle (selections);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_selections);
			JNIEnv.CallVoidMethod (Handle, id_handleRemoveSelections_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_selections);
		}

		/// <summary>
		/// Cached delegate for registerBetSlipSettingsChangedCallback, the first method here with
		/// an object return value.
		/// </summary>
		static Delegate cb_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		/// <summary>
		/// The object return value gives this delegate the _JniMarshal_PPL_L shape, ending in L
		/// instead of V.
		/// </summary>
		static Delegate GetRegisterBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RegisterBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: passes the Kotlin Function1 to the managed implementation and returns
		/// its BetSlipSettings to Java.
		/// </summary>
		static IntPtr n_RegisterBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onBetSlipSettingsChanged)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onBetSlipSettingsChanged = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onBetSlipSettingsChanged, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference; returning it to Java hands
			// responsibility for that reference to the Java caller, so it is not deleted here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RegisterBetSlipSettingsChangedCallback (onBetSlipSettingsChanged));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: registers the Kotlin callback with the Java object and returns the
		/// BetSlipSettings that the Java method gives back.
		/// </summary>
		public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings RegisterBetSlipSettingsChangedCallback (Kotlin.Jvm.Functions.IFunction1 onBetSlipSettingsChanged)
		{
			if (id_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerBetSlipSettingsChangedCallback", "(Lkotlin/jvm/functions/Function1;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onBetSlipSettingsChanged == null ? IntPtr.Zero : ((Java.Lang.Object) onBetSlipSettingsChanged).Handle);
			// CallObjectMethod yields a local reference; TransferLocalRef gives it to the returned
			// wrapper, which then owns it, so no DeleteLocalRef is needed here.
			var __rm = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings> (JNIEnv.CallObjectMethod  (Handle, id_registerBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for registerProgressiveParlaySelectionsUpdate; unlike the settings
		/// registration, its Java method returns nothing.
		/// </summary>
		static Delegate cb_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_);
			return cb_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Kotlin Function1 argument and passes it to
		/// RegisterProgressiveParlaySelectionsUpdate.
		/// </summary>
		static void n_RegisterProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onProgressiveParlaySelectionsUpdated)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onProgressiveParlaySelectionsUpdated = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onProgressiveParlaySelectionsUpdated, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterProgressiveParlaySelectionsUpdate (onProgressiveParlaySelectionsUpdated);
		}
#pragma warning restore 0169

		IntPtr id_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: passes the callback's existing handle, or Java null when it is null,
		/// with no reference to release afterwards.
		/// </summary>
		public unsafe void RegisterProgressiveParlaySelectionsUpdate (Kotlin.Jvm.Functions.IFunction1 onProgressiveParlaySelectionsUpdated)
		{
			if (id_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerProgressiveParlaySelectionsUpdate", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onProgressiveParlaySelectionsUpdated == null ? IntPtr.Zero : ((Java.Lang.Object) onProgressiveParlaySelectionsUpdated).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_, __args);
		}

		/// <summary>
		/// Cached delegate for registerResetOddsBoostTokensCallback, which returns a list.
		/// </summary>
		static Delegate cb_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RegisterResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: registers the callback with the managed implementation and returns
		/// its token list to Java.
		/// </summary>
		static IntPtr n_RegisterResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onOddsBoostTokensReset)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onOddsBoostTokensReset = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onOddsBoostTokensReset, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a local reference to a Java list, which the Java
			// caller takes over on return.
			IntPtr __ret = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken>.ToLocalJniHandle (__this.RegisterResetOddsBoostTokensCallback (onOddsBoostTokensReset));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: registers the callback and returns the Java list of OddsBoostToken
		/// that the Java method returns.
		/// </summary>
		public unsafe System.Collections.Generic.IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken> RegisterResetOddsBoostTokensCallback (Kotlin.Jvm.Functions.IFunction1 onOddsBoostTokensReset)
		{
			if (id_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerResetOddsBoostTokensCallback", "(Lkotlin/jvm/functions/Function1;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onOddsBoostTokensReset == null ? IntPtr.Zero : ((Java.Lang.Object) onOddsBoostTokensReset).Handle);
			// The returned java.util.List is wrapped as a JavaList of OddsBoostToken;
			// TransferLocalRef hands the call's local reference to that wrapper.
			var __rm = Android.Runtime.JavaList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_registerResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for registerResetSelectedOutcomesCallback, a void registration taking
		/// one Kotlin Function1.
		/// </summary>
		static Delegate cb_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Function1 argument and calls
		/// RegisterResetSelectedOutcomesCallback on the managed object.
		/// </summary>
		static void n_RegisterResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSelectedOutcomesReset)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onSelectedOutcomesReset = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onSelectedOutcomesReset, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterResetSelectedOutcomesCallback (onSelectedOutcomesReset);
		}
#pragma warning restore 0169

		IntPtr id_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: passes the callback's handle, or null as IntPtr.Zero, to the Java
		/// registration method.
		/// </summary>
		public unsafe void RegisterResetSelectedOutcomesCallback (Kotlin.Jvm.Functions.IFunction1 onSelectedOutcomesReset)
		{
			if (id_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerResetSelectedOutcomesCallback", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onSelectedOutcomesReset == null ? IntPtr.Zero : ((Java.Lang.Object) onSelectedOutcomesReset).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_, __args);
		}

		/// <summary>
		/// Cached delegate for registerResetSelectedSGPsCallback, a void registration taking one
		/// Kotlin Function1.
		/// </summary>
		static Delegate cb_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Function1 argument and calls
		/// RegisterResetSelectedSGPsCallback on the managed object.
		/// </summary>
		static void n_RegisterResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSelectedSGPsReset)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onSelectedSGPsReset = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onSelectedSGPsReset, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterResetSelectedSGPsCallback (onSelectedSGPsReset);
		}
#pragma warning restore 0169

		IntPtr id_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: passes the callback's handle to the Java registration method.
		/// </summary>
		public unsafe void RegisterResetSelectedSGPsCallback (Kotlin.Jvm.Functions.IFunction1 onSelectedSGPsReset)
		{
			if (id_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerResetSelectedSGPsCallback", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onSelectedSGPsReset == null ? IntPtr.Zero : ((Java.Lang.Object) onSelectedSGPsReset).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_, __args);
		}

		/// <summary>
		/// Cached delegate for registerValidationCallback, a void registration taking one Kotlin
		/// Function1.
		/// </summary>
		static Delegate cb_registerValidationCallback_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRegisterValidationCallback_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_registerValidationCallback_Lkotlin_jvm_functions_Function1_ == null)
				cb_registerValidationCallback_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterValidationCallback_Lkotlin_jvm_functions_Function1_);
			return cb_registerValidationCallback_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Function1 argument and calls RegisterValidationCallback
		/// on the managed object.
		/// </summary>
		static void n_RegisterValidationCallback_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onValidation)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onValidation = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native_onValidation, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterValidationCallback (onValidation);
		}
#pragma warning restore 0169

		IntPtr id_registerValidationCallback_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// .NET-to-Java path: passes the validation callback's handle, or Java null, to the wrapped
		/// object.
		/// </summary>
		public unsafe void RegisterValidationCallback (Kotlin.Jvm.Functions.IFunction1 onValidation)
		{
			if (id_registerValidationCallback_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_registerValidationCallback_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "registerValidationCallback", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onValidation == null ? IntPtr.Zero : ((Java.Lang.Object) onValidation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerValidationCallback_Lkotlin_jvm_functions_Function1_, __args);
		}

		/// <summary>
		/// Cached delegate for unregisterBetSlipSettingsChangedCallback, which takes no arguments.
		/// </summary>
		static Delegate cb_unregisterBetSlipSettingsChangedCallback;
#pragma warning disable 0169
		/// <summary>
		/// With no arguments the delegate shape is _JniMarshal_PP_V: only the environment and this
		/// pointers, no return value.
		/// </summary>
		static Delegate GetUnregisterBetSlipSettingsChangedCallbackHandler ()
		{
			if (cb_unregisterBetSlipSettingsChangedCallback == null)
				cb_unregisterBetSlipSettingsChangedCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterBetSlipSettingsChangedCallback);
			return cb_unregisterBetSlipSettingsChangedCallback;
		}

		/// <summary>
		/// Java-to-.NET path: nothing to convert beyond the Java this, which is resolved to its
		/// managed object before the call.
		/// </summary>
		static void n_UnregisterBetSlipSettingsChangedCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterBetSlipSettingsChangedCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterBetSlipSettingsChangedCallback;
		/// <summary>
		/// .NET-to-Java path: with no parameters the descriptor is "()V" and the call needs no
		/// argument array.
		/// </summary>
		public unsafe void UnregisterBetSlipSettingsChangedCallback ()
		{
			if (id_unregisterBetSlipSettingsChangedCallback == IntPtr.Zero)
				id_unregisterBetSlipSettingsChangedCallback = JNIEnv.GetMethodID (class_ref, "unregisterBetSlipSettingsChangedCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterBetSlipSettingsChangedCallback);
		}

		/// <summary>
		/// Cached delegate for unregisterResetOddsBoostsTokensCallback; the name is used exactly as
		/// written, and the Java method name in the lookup string must match it character for
		/// character.
		/// </summary>
		static Delegate cb_unregisterResetOddsBoostsTokensCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterResetOddsBoostsTokensCallbackHandler ()
		{
			if (cb_unregisterResetOddsBoostsTokensCallback == null)
				cb_unregisterResetOddsBoostsTokensCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterResetOddsBoostsTokensCallback);
			return cb_unregisterResetOddsBoostsTokensCallback;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Java this and calls
		/// UnregisterResetOddsBoostsTokensCallback.
		/// </summary>
		static void n_UnregisterResetOddsBoostsTokensCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterResetOddsBoostsTokensCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterResetOddsBoostsTokensCallback;
		/// <summary>
		/// .NET-to-Java path: argument-less call to the Java method of the same name.
		/// </summary>
		public unsafe void UnregisterResetOddsBoostsTokensCallback ()
		{
			if (id_unregisterResetOddsBoostsTokensCallback == IntPtr.Zero)
				id_unregisterResetOddsBoostsTokensCallback = JNIEnv.GetMethodID (class_ref, "unregisterResetOddsBoostsTokensCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterResetOddsBoostsTokensCallback);
		}

		/// <summary>
		/// Cached delegate for unregisterResetSelectedOutcomesCallback, which takes no arguments.
		/// </summary>
		static Delegate cb_unregisterResetSelectedOutcomesCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterResetSelectedOutcomesCallbackHandler ()
		{
			if (cb_unregisterResetSelectedOutcomesCallback == null)
				cb_unregisterResetSelectedOutcomesCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterResetSelectedOutcomesCallback);
			return cb_unregisterResetSelectedOutcomesCallback;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Java this and calls
		/// UnregisterResetSelectedOutcomesCallback.
		/// </summary>
		static void n_UnregisterResetSelectedOutcomesCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterResetSelectedOutcomesCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterResetSelectedOutcomesCallback;
		/// <summary>
		/// .NET-to-Java path: argument-less call; the method ID is cached on the first call like
		/// the others.
		/// </summary>
		public unsafe void UnregisterResetSelectedOutcomesCallback ()
		{
			if (id_unregisterResetSelectedOutcomesCallback == IntPtr.Zero)
				id_unregisterResetSelectedOutcomesCallback = JNIEnv.GetMethodID (class_ref, "unregisterResetSelectedOutcomesCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterResetSelectedOutcomesCallback);
		}

		/// <summary>
		/// Cached delegate for unregisterResetSelectedSGPsCallback, which takes no arguments.
		/// </summary>
		static Delegate cb_unregisterResetSelectedSGPsCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterResetSelectedSGPsCallbackHandler ()
		{
			if (cb_unregisterResetSelectedSGPsCallback == null)
				cb_unregisterResetSelectedSGPsCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterResetSelectedSGPsCallback);
			return cb_unregisterResetSelectedSGPsCallback;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Java this and calls UnregisterResetSelectedSGPsCallback.
		/// </summary>
		static void n_UnregisterResetSelectedSGPsCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterResetSelectedSGPsCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterResetSelectedSGPsCallback;
		/// <summary>
		/// .NET-to-Java path: argument-less call to the Java unregister method.
		/// </summary>
		public unsafe void UnregisterResetSelectedSGPsCallback ()
		{
			if (id_unregisterResetSelectedSGPsCallback == IntPtr.Zero)
				id_unregisterResetSelectedSGPsCallback = JNIEnv.GetMethodID (class_ref, "unregisterResetSelectedSGPsCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterResetSelectedSGPsCallback);
		}

		/// <summary>
		/// Cached delegate for unregisterValidationCallback, which takes no arguments.
		/// </summary>
		static Delegate cb_unregisterValidationCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterValidationCallbackHandler ()
		{
			if (cb_unregisterValidationCallback == null)
				cb_unregisterValidationCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterValidationCallback);
			return cb_unregisterValidationCallback;
		}

		/// <summary>
		/// Java-to-.NET path: resolves the Java this and calls UnregisterValidationCallback.
		/// </summary>
		static void n_UnregisterValidationCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterValidationCallback ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterValidationCallback;
		/// <summary>
		/// .NET-to-Java path: argument-less call to the Java unregister method.
		/// </summary>
		public unsafe void UnregisterValidationCallback ()
		{
			if (id_unregisterValidationCallback == IntPtr.Zero)
				id_unregisterValidationCallback = JNIEnv.GetMethodID (class_ref, "unregisterValidationCallback", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterValidationCallback);
		}

		/// <summary>
		/// Handle of the interface's Java class taken from the shared peer-member table; in this
		/// class it is read only by Validate for the instance check, whereas method lookups use
		/// class_ref.
		/// </summary>
		private static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared peer-member table to the runtime; the attributes hide it from the
		/// debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports class_ref as the Java class of this peer; after Dispose it returns IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is IBetSlipProviderInvoker as
		/// passed to XAPeerMembers above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
